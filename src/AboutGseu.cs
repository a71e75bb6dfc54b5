using System;
using System.Windows.Forms;

namespace GTASA_SaveGame_ENEX_Updater
{
    public partial class AboutGseu : Form
    {
        public AboutGseu()
        {
            InitializeComponent();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
