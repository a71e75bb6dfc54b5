using System;
using System.Windows.Forms;

namespace GTASA_SaveGame_ENEX_Updater
{
    public partial class firstRun : Form
    {
        Form1 parent;

        public firstRun()
        {
            InitializeComponent();
        }

        //Asks for the GTA:SA location; Form1 reads firstRunSucc and gtaLocation afterwards
        public void Show(Form1 parent)
        {
            this.parent = parent;
            this.ShowDialog(parent);
        }

        private void btBrowse_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.Description = "Select your GTA:SA location";
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                textBox1.Text = folderBrowserDialog1.SelectedPath;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Equals(""))
            {
                MessageBox.Show("Please select your GTA:SA location!", "No Location", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            parent.gtaLocation = textBox1.Text;
            parent.firstRunSucc = true;
            this.Close();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
