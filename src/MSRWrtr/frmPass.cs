/*
 * Password prompt that closes on Enter: KeyPreview routes the key to the form, and setting
 * DialogResult ends ShowDialog with OK when the lowercased text matches, otherwise Cancel.
 */
using System;
using System.Windows.Forms;

namespace MSRWrtr
{
    public partial class frmPass : Form
    {
        public frmPass()
        {
            InitializeComponent();
        }

        private void frmPass_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                    if (txtPass.Text.ToLower() == "<password>")
                        this.DialogResult = DialogResult.OK;
                    else
                        this.DialogResult = DialogResult.Cancel;
            }   
        }
    }
}
