using System;
using System.Windows.Forms;

namespace GTASA_SaveGame_ENEX_Updater
{
    public partial class AddEnexEntry : Form
    {
        Form1 parent;
        TextBox[] paramBoxes;
        int fileIndex, enexIndex;
        string oldName; // Name of the edited entry, null when adding

        public AddEnexEntry()
        {
            InitializeComponent();
            paramBoxes = new TextBox[] { textBox1, textBox2, textBox3, textBox4, textBox5, textBox6, textBox7, textBox8, textBox9,
                textBox10, textBox11, textBox12, textBox13, textBox14, textBox15, textBox16, textBox17, textBox18 };
        }

        //Add a new ENEX entry into the selected IPL file
        public void Show(int fileIndex, Form1 parent)
        {
            this.fileIndex = fileIndex;
            this.parent = parent;
            this.Text = "Add ENEX Entry";
            this.ShowDialog(parent);
        }

        //Edit the selected ENEX entry
        public void Show(string title, string[] parameters, bool lockMask, int fileIndex, int enexIndex, Form1 parent)
        {
            this.fileIndex = fileIndex;
            this.enexIndex = enexIndex;
            this.parent = parent;
            this.Text = title;
            oldName = parameters[13];
            for (int i = 0; i < 18; i++) paramBoxes[i].Text = parameters[i];
            chkLocked.Checked = lockMask;
            this.ShowDialog(parent);
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            string[] paramString = new string[18];
            for (int i = 0; i < 18; i++)
            {
                if (paramBoxes[i].Text.Equals(""))
                {
                    MessageBox.Show("Please fill all the fields!", "Empty Field", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
                paramString[i] = paramBoxes[i].Text;
            }
            if (oldName == null) parent.addNewEnexEntry(fileIndex, paramString, chkLocked.Checked);
            else parent.editEnexEntry(fileIndex, enexIndex, paramString, !paramString[13].Equals(oldName), chkLocked.Checked);
            parent.refreshFileList();
            parent.refreshGridView();
            this.Close();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
