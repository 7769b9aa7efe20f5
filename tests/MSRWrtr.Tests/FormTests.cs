/*
 * These tests check frmMain and its two dialogs against the current user's registry. Each test
 * starts with the settings subtree deleted, then writes values or drives frmSetup, and checks what
 * frmMain shows after SetDefaults. Ui.Run drives the dialogs and message boxes: it returns the
 * message box texts and hands each other newly visible form to a callback once. Together the tests
 * show two stored CardLength codes: 1 gives 6-digit and 2 gives variable.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace MSRWrtr.Tests
{
    // Start, Setup and Exit, through the settings that frmMain keeps at REG_KEY
    public class FormTests
    {
        public FormTests()
        {
            // Passing false keeps a missing subtree from throwing.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\QuasaTix\MSRWrtr", false);
        }

        static bool SetDefaults(frmMain main, out string said)
        {
            bool opened = true;
            // Captures SetDefaults' result, false when the port can't be opened, along with the
            // message texts joined by '|'.
            said = string.Join("|", Ui.Run(() => opened = (bool) Ui.Call(main, "SetDefaults")));
            return opened;
        }

        [Fact]
        public void StartPutsStoredSettingsIntoTheControlsAndReportsAMissingPort()
        {
            Registry.SetValue(frmMain.REG_KEY, "CardLength", 2);
            Registry.SetValue(frmMain.REG_KEY, "ComPort", "NOPORT");
            Registry.SetValue(frmMain.REG_KEY, "SiteId", "042");
            Registry.SetValue(frmMain.REG_KEY, "EnCardLength", 0);
            Registry.SetValue(frmMain.REG_KEY, "EnExpiryDate", 0);
            using (var main = new frmMain())
            {
                string said;
                // NOPORT names no existing port, so opening fails with a message naming it, while
                // the stored values still reach the controls.
                Assert.False(SetDefaults(main, out said));
                Assert.StartsWith("Unable to open NOPORT ", said);
                Assert.True(Ui.Find<RadioButton>(main, "radVariable").Checked);
                // No coercivity value is stored, so this is the selection frmMain makes without
                // one.
                Assert.True(Ui.Find<RadioButton>(main, "radHighCoerc").Checked);
                Assert.Equal("042", Ui.Find<TextBox>(main, "txtSite").Text);
                Assert.False(Ui.Find<GroupBox>(main, "grpCardLen").Enabled);
                Assert.False(Ui.Find<TextBox>(main, "txtDate").Enabled);
                // EnCardLength and EnExpiryDate are 0, so their controls are disabled; EnSiteId is
                // unset and the site box stays enabled.
                Assert.True(Ui.Find<TextBox>(main, "txtSite").Enabled);
            }
        }

        [Fact]
        public void ProgramOpensTheWindowAfterThePortMessageAndExitClosesIt()
        {
            Registry.SetValue(frmMain.REG_KEY, "ComPort", "NOPORT");
            var said = Ui.Run(() => typeof(frmMain).Assembly.EntryPoint.Invoke(null, null),
                f => Ui.Call(f, "exitToolStripMenuItem_Click", null, null));
            Assert.Single(said);
            Assert.Empty(Application.OpenForms);
        }

        [Fact]
        public void SetupNeedsThePasswordThenStoresWhatMainShowsOnOkAndNothingOnCancel()
        {
            using (var pass = new frmPass())
            {
                Ui.Find<TextBox>(pass, "txtPass").Text = "guess";
                // Enter in the password box sets the dialog result: Cancel for wrong text and OK
                // for the accepted text.
                Ui.Call(pass, "OnKeyPress", new KeyPressEventArgs('\r'));
                Assert.Equal(DialogResult.Cancel, pass.DialogResult);
                Ui.Find<TextBox>(pass, "txtPass").Text = "<Password>";
                Ui.Call(pass, "OnKeyPress", new KeyPressEventArgs('\r'));
                Assert.Equal(DialogResult.OK, pass.DialogResult);
            }

            using (var setup = new frmSetup())
            {
                Assert.True(Ui.Find<RadioButton>(setup, "rad4Digit").Checked);
                // With no stored settings, the setup dialog starts at 4-digit length and COM1.
                Assert.Equal("COM1", Ui.Find<TextBox>(setup, "txtComPort").Text);
                DialogResult answer = DialogResult.None;
                Ui.Run(() => answer = setup.ShowDialog(), f =>
                {
                    Ui.Find<RadioButton>(f, "rad6Digit").Checked = true;
                    Ui.Find<RadioButton>(f, "radSite4Digit").Checked = true;
                    Ui.Find<RadioButton>(f, "radLowCoerc").Checked = true;
                    Ui.Find<TextBox>(f, "txtComPort").Text = "NOPORT";
                    Ui.Find<TextBox>(f, "txtSiteId").Text = "1234";
                    Ui.Find<CheckBox>(f, "chkEnSiteID").Checked = false;
                    Ui.Find<Button>(f, "cmdOK").PerformClick();
                });
                Assert.Equal(DialogResult.OK, answer);
            }

            using (var main = new frmMain())
            {
                string said;
                SetDefaults(main, out said);
                Assert.True(Ui.Find<RadioButton>(main, "rad6Digit").Checked);
                Assert.True(Ui.Find<RadioButton>(main, "radLowCoerc").Checked);
                Assert.Equal("1234", Ui.Find<TextBox>(main, "txtSite").Text);
                // Clearing chkEnSiteID in setup makes frmMain disable txtSite.
                Assert.False(Ui.Find<TextBox>(main, "txtSite").Enabled);
            }

            using (var setup = new frmSetup())
            {
                Assert.True(Ui.Find<RadioButton>(setup, "radSite4Digit").Checked);
                DialogResult answer = DialogResult.None;
                Ui.Run(() => answer = setup.ShowDialog(), f =>
                {
                    Ui.Find<RadioButton>(f, "radVariable").Checked = true;
                    Ui.Find<Button>(f, "cmdCancel").PerformClick();
                });
                Assert.Equal(DialogResult.Cancel, answer);
                // Cancel stores nothing: CardLength still holds 1, the 6-digit choice saved by the
                // earlier OK.
                Assert.Equal(1, frmMain.GetRegValue("CardLength", -1));
            }
        }
    }
}
