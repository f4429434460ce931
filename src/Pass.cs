using System;
using System.Windows.Forms;

namespace Smarterbox_Configurator
{
    partial class Pass : Form
    {
        /// <summary>
        /// The one password that opens the expert controls of the main form.
        /// </summary>
        private const string ExpertPassword = "memexpert";

        public Pass()
        {
            InitializeComponent();
        }

        private void Pass_VisibleChanged(object sender, EventArgs e)
        {
            // The main form reuses one instance, so the box is emptied each time it is shown.
            if (Visible)
            {
                tbPass.Text = "";
                tbPass.Focus();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (tbPass.Text == ExpertPassword)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            // A wrong password keeps the dialog open for another try.
            MessageBox.Show("Wrong password!", "Configurator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            tbPass.Text = "";
            tbPass.Focus();
        }
    }
}
