/*
 * Setup dialog that loads the stored settings through frmMain.GetRegValue into radio buttons, text
 * boxes and check boxes, and writes them back under frmMain.REG_KEY when OK is clicked. The
 * constructor reads, and cmdOK_Click writes, the same ten value names. Choices and check boxes are
 * kept as integer codes, while the port name and site ID are kept as strings.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MSRWrtr
{
    public partial class frmSetup : Form
    {
        public frmSetup()
        {
            InitializeComponent();

            // show the stored settings, with the defaults that frmMain.SetDefaults uses
            int icl = (int) frmMain.GetRegValue("CardLength", 0);
            // Card length code 0 selects 4-digit and 1 selects 6-digit; any other stored value,
            // such as 2 or 5, selects Variable.
            if (icl == 0) rad4Digit.Checked = true;
            else if (icl == 1) rad6Digit.Checked = true;
            else radVariable.Checked = true;

            int isl = (int) frmMain.GetRegValue("SiteLength", 0);
            // Any nonzero site length selects 4-digit.
            if (isl == 0) radSite3Digit.Checked = true; else radSite4Digit.Checked = true;

            txtComPort.Text = (string) frmMain.GetRegValue("ComPort", "COM1");
            // The default site ID follows the site length just read: isl 0 gives "000", otherwise
            // "0000".
            txtSiteId.Text = (string) frmMain.GetRegValue("SiteId", isl == 0 ? "000" : "0000");
            chkAutoExpiry.Checked = ((int) frmMain.GetRegValue("AutoExpiry", 1)) != 0;

            // Coercivity 0 selects low, any other value selects high.
            if (((int) frmMain.GetRegValue("Coercivity", 1)) == 0) radLowCoerc.Checked = true; else radHighCoerc.Checked = true;

            chkEnCoerc.Checked = ((int) frmMain.GetRegValue("EnCoerc", 1)) != 0;
            chkEnExpiryDate.Checked = ((int) frmMain.GetRegValue("EnExpiryDate", 1)) != 0;
            chkEnSiteID.Checked = ((int) frmMain.GetRegValue("EnSiteID", 1)) != 0;
            chkEnCardLength.Checked = ((int) frmMain.GetRegValue("EnCardLength", 1)) != 0;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // These codes mirror those read in the constructor, so reopening the dialog shows the
            // same selection.
            Registry.SetValue(frmMain.REG_KEY, "CardLength", rad4Digit.Checked ? 0 : rad6Digit.Checked ? 1 : 2);
            Registry.SetValue(frmMain.REG_KEY, "SiteLength", radSite3Digit.Checked ? 0 : 1);
            Registry.SetValue(frmMain.REG_KEY, "ComPort", txtComPort.Text);
            Registry.SetValue(frmMain.REG_KEY, "SiteId", txtSiteId.Text);
            Registry.SetValue(frmMain.REG_KEY, "AutoExpiry", chkAutoExpiry.Checked ? 1 : 0);
            Registry.SetValue(frmMain.REG_KEY, "Coercivity", radLowCoerc.Checked ? 0 : 1);
            Registry.SetValue(frmMain.REG_KEY, "EnCoerc", chkEnCoerc.Checked ? 1 : 0);
            Registry.SetValue(frmMain.REG_KEY, "EnExpiryDate", chkEnExpiryDate.Checked ? 1 : 0);
            Registry.SetValue(frmMain.REG_KEY, "EnSiteID", chkEnSiteID.Checked ? 1 : 0);
            Registry.SetValue(frmMain.REG_KEY, "EnCardLength", chkEnCardLength.Checked ? 1 : 0);
            this.DialogResult = DialogResult.OK;
        }
    }
}
