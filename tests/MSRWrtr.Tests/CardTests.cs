/*
 * Each test gets a fresh frmMain set to 4-digit card length with site 000. It calls the form's
 * private handlers by reflection through Ui, which closes any message box a call shows and returns
 * its text. Results are read back from named controls: the parsed card fields, the status label
 * and which buttons are enabled. Track data arrives in the writer's reply format, built by Reply.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace MSRWrtr.Tests
{
    // Write, Write Seq, Read and Cancel, through frmMain's own handlers with no port open
    public class CardTests : IDisposable
    {
        readonly frmMain main = new frmMain();

        public CardTests()
        {
            Check("rad4Digit");
            Text("txtSite", "000");
        }

        public void Dispose()
        {
            main.Dispose();
        }

        void Check(string name)
        {
            Ui.Find<RadioButton>(main, name).Checked = true;
        }

        void Text(string name, string text)
        {
            Ui.Find<TextBox>(main, name).Text = text;
        }

        string Text(string name)
        {
            return Ui.Find<Control>(main, name).Text;
        }

        bool Enabled(string name)
        {
            return Ui.Find<Button>(main, name).Enabled;
        }

        string Call(string method, params object[] args)
        {
            // Joins the text of every message box shown during the call with '|', so an empty
            // string means none appeared.
            return string.Join("|", Ui.Run(() => Ui.Call(main, method, args)));
        }

        // the writer's reply to r or m once a card is swiped
        static string Reply(string data, char status)
        {
            // For example, Reply("0001234", '0') yields ESC s ESC STX ; 0001234 ?? FS ESC 0, and
            // the final character is the read status.
            return "\x1Bs\x1B\x02;" + data + "??\x1C\x1B" + status;
        }

        [Fact]
        public void ReadParsesTheTrackByCardLengthAndWarnsOfAnotherSite()
        {
            // In 4-digit mode, 0001234 splits into site 000, which matches txtSite, and card 1234,
            // so no warning box appears.
            Assert.Equal("", Call("ProcCard", Reply("0001234", '0')));
            Assert.Equal("1234", Text("txtCardNo"));
            Assert.Equal("Read Successfull, Swipe Another", Text("labStatus"));

            Check("rad6Digit");
            // In 6-digit mode the 15 characters split into site 999, card 123456 and date 271231.
            Assert.Equal("Warning Site ID is 999 and does not match", Call("ProcCard", Reply("999123456271231", '0')));
            Assert.Equal("123456", Text("txtCardNo"));
            Assert.Equal("271231", Text("txtDate"));

            Check("radVariable");
            Call("ProcCard", Reply("00012345678", '0'));
            Assert.Equal("00012345678", Text("txtCardNo"));

            // Status '1' instead of '0' marks the read as failed and enables cmdRead again.
            Call("ProcCard", Reply("0001234", '1'));
            Assert.Equal("Read Failure", Text("labStatus"));
            Assert.True(Enabled("cmdRead"));
        }

        [Fact]
        public void WriteReportsTheWritersAnswerAndRefusesBadFields()
        {
            Call("Enable", false);
            Call("DoneWrite", "\u001B0");
            Assert.Equal("Write Successfull", Text("labStatus"));
            Assert.True(Enabled("cmdWrite"));
            Assert.False(Enabled("cmdCancel"));
            Call("DoneWrite", "\u001B4");
            Assert.Equal("Write Failure Error '4'", Text("labStatus"));

            Text("txtSite", "12");
            Assert.Equal("Site ID MUST BE 3 Digits", Call("WriteCard", 2));
            Text("txtSite", "000");
            Text("txtCardNo", "12a");
            Assert.Equal("Card No. is NOT Numeric", Call("WriteCard", 2));
            Text("txtCardNo", "12");
            Text("txtDate", "2712");
            Assert.Equal("Date MUST BE of the form YYMMDD", Call("WriteCard", 2));
            // The card number was already left-padded to 4 digits before the date check refused
            // the write.
            Assert.Equal("0012", Text("txtCardNo"));
        }

        [Fact]
        public void WriteSeqGoesOnWithTheNextCardNumberUntilAFailure()
        {
            Text("txtCardNo", "0041");
            // A successful reply advances the card number by one and starts the next write, which
            // fails at the coercivity step because no port is open.
            Assert.StartsWith("Error Setting the Coercivity", Call("DoneSeqWrite", "\u001B0"));
            Assert.Equal("0042", Text("txtCardNo"));
            Assert.True(Enabled("cmdWriteSeq"));

            Call("Enable", false);
            Call("DoneSeqWrite", "\u001B4");
            Assert.Equal("Write Failure \u001B4", Text("labStatus"));
            Assert.True(Enabled("cmdWriteSeq"));
        }

        [Fact]
        public void CancelAfterReadClearsTheStatusAndEnablesTheButtons()
        {
            // Starting a read disables Read and enables Cancel until Cancel is clicked.
            Call("cmdRead_Click", null, EventArgs.Empty);
            Assert.False(Enabled("cmdRead"));
            Assert.True(Enabled("cmdCancel"));
            Call("cmdCancel_Click", null, EventArgs.Empty);
            Assert.Equal("", Text("labStatus"));
            Assert.True(Enabled("cmdRead"));
            Assert.False(Enabled("cmdCancel"));
        }
    }
}
