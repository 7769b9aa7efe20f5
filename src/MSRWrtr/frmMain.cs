/*
 * Drives a serial-attached card reader/writer from a form. Settings are loaded from the registry
 * into the controls and the port is opened, then commands prefixed with ESC are sent and the
 * DataReceived handler collects the replies in LastData. MsgOut records which handler should
 * consume the reply (ProcIndex) and how many characters to wait for (ExpectedLength). The
 * DataReceived handler marshals the buffered reply to ProcCard, DoneWrite or DoneSeqWrite on the
 * UI thread, while MsgWait uses ProcIndex 0 and polls LastData itself. Read and sequential-write
 * modes re-arm after each success until Cancel resets ProcIndex.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;

namespace MSRWrtr
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Full registry path, including the hive, that GetRegValue reads every setting from.
		/// </summary>
		public static string REG_KEY = "HKEY_CURRENT_USER\\Software\\QuasaTix\\MSRWrtr";
		/// <summary>
		/// When set, WriteCard overwrites the expiry box with the date one year from now before
		/// validating it.
		/// </summary>
		bool 	AutoExpiry = false;
		/// <summary>
		/// Required site ID length, 3 or 4; WriteCard validates against it and ProcCard uses it to
		/// split read data.
		/// </summary>
		int 	SiteLen = 3;
		/// <summary>
		/// Selects the handler DataReceived dispatches to: 1 read, 2 single write, 3 sequential
		/// write; 0 or any other value dispatches nothing.
		/// </summary>
		int 	ProcIndex=0;
		/// <summary>
		/// Reply buffer, cleared by MsgOut before each command and appended to on the serial
		/// thread.
		/// </summary>
		string	LastData = string.Empty;
		/// <summary>
		/// Minimum buffered length before DataReceived dispatches; 0 lets every chunk through, so
		/// read mode also checks for its terminator.
		/// </summary>
		int		ExpectedLength = -1;
				
		public frmMain()
		{
			InitializeComponent();
		}

		private void txtCardNo_TextChanged(object sender, EventArgs e)
		{

		}

		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}
	
		// write a command to the serial port
		private void MsgOut(string msg, int procIndex, int expLength)
		{
			// State is reset before writing so a reply arriving on the serial thread is matched to
			// this command; Write exceptions are swallowed, so a closed port shows up only as a
			// missing reply.
			ExpectedLength = expLength;
			LastData = string.Empty;
			ProcIndex = procIndex;
			try 
			{
				serialPort.Write("\x1B"+msg);
			}
			catch{}
		}

		// write a port command to the serial port 
		// and return when we have received the 2 character response address from the MSR
		// time out after the specified number of seconds
		private string MsgWait(string msg, int secs)
		{
			// ProcIndex 0 keeps DataReceived from dispatching, leaving the reply for the loop
			// below, which stops after two characters or secs seconds and returns whatever
			// arrived, possibly nothing.
			MsgOut(msg, 0, 2);
			DateTime sta = DateTime.Now;
			while (DateTime.Now.Subtract(sta).TotalSeconds < secs)
			{
				Application.DoEvents();
				if (LastData.Length >= 2)
					break;
			}
			return LastData;
		}

		public static object GetRegValue(string key, Object def)
{
	// Falls back to def when GetValue returns null for a missing key or when reading throws.
	object ret = def;
	try
	{
		object rv = Microsoft.Win32.Registry.GetValue(REG_KEY, key, def);
		if (rv != null) ret = rv;
	}
	catch{}
	return ret;
}		
		private bool SetDefaults()
		{
			// read defaults form registry and set corresponding controls on the main form
			int icl = (int) GetRegValue("CardLength", 0);
			// CardLength 0 selects 4 digits, 1 six digits, any other value variable length.
			if (icl == 0) rad4Digit.Checked = true;
			else if (icl == 1) rad6Digit.Checked = true;
			else radVariable.Checked = true;
			
			// Any nonzero SiteLength means a 4-digit site ID and also picks the 4-character SiteId
			// default.
			int isl = (int) GetRegValue("SiteLength", 0);
			if (isl == 0) {SiteLen = 3;}
			else {SiteLen = 4;}
	
			string cp = (string) GetRegValue("ComPort", "COM1");
			txtSite.Text = (string) GetRegValue("SiteId", isl == 0 ? "000" : "0000");
			AutoExpiry =  ((int) GetRegValue("AutoExpiry", 1)) != 0;
			
			// Coercivity 0 selects low; any other value, including the default, selects high.
			int ic = (int) GetRegValue("Coercivity", 1);
			if (ic == 0) radLowCoerc.Checked = true; else radHighCoerc.Checked = true;
			
			grpCoercivity.Enabled = ((int) GetRegValue("EnCoerc", 1)) != 0;
			txtDate.Enabled = 		((int) GetRegValue("EnExpiryDate", 1)) != 0;
			txtSite.Enabled = 		((int) GetRegValue("EnSiteID", 1)) != 0;
			grpCardLen.Enabled = 	((int) GetRegValue("EnCardLength", 1)) != 0;
	
			bool retVal = true;
			// Closing first lets this run again after setup changes ComPort, since the port name
			// cannot be changed while it is open.
			try {serialPort.Close();} catch{}
			try 
			{
				serialPort.PortName = cp;
				serialPort.Open();
			}
			catch (Exception ex) 
			{
				// Returning false makes frmMain_Load skip the device handshake.
				MessageBox.Show(string.Format("Unable to open {0} {1}", cp, ex.Message) ); 
				retVal = false;
			}
			return retVal;
		}

		private void frmMain_Load(object sender, EventArgs e)
		{
			if (!SetDefaults())
				return;
				
			// Each handshake command must return its expected reply within 2 seconds ("e" expects
			// ESC 'y', the others ESC '0'); failures only show a message and startup continues,
			// with 100 ms pauses between commands.
			string resp = MsgWait("e", 2);
			if (resp != "\x1By")
				MessageBox.Show ("Error Checking Communications" + resp);
			WaitFor(100);

			resp = MsgWait("bK", 2);	// bpi format
			if (resp != "\u001B0")
				MessageBox.Show ("Error Setting BPI" + resp);
			WaitFor(100);
			resp = MsgWait("z="+((char)26), 2);	// leading spaces format
			if (resp != "\u001B0")
				MessageBox.Show ("Error Setting Leading Spaces" + resp);
			
			WaitFor(100);
		
		}

		private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			try {serialPort.Close();} catch{}
		}

		private void btnWrite_Click(object sender, EventArgs e)
		{
			if (WriteCard(2))	// proc index 2 means write a card
				labStatus.Text = "Write Mode: Swipe a card";
		
		}
		
		/// <summary>
		/// Returns 0 for non-numeric or out-of-range text instead of throwing.
		/// </summary>
		private int atoi(string s)
		{
			int retVal = 0;
			int.TryParse(s, out retVal);
			return retVal;
		}
		private bool WriteCard(int procIndex)
		{
			// Validates the inputs, sets coercivity with a blocking MsgWait, then sends the write
			// without waiting, arming procIndex so the two-character reply reaches DoneWrite or
			// DoneSeqWrite. Returns false if any step fails.
			if (AutoExpiry)
			{
				txtDate.Text = DateTime.Now.AddYears(1).ToString("yyMMdd");
			}

			string cps;
			string site		= txtSite.Text.Trim();
			string date;
			
			if (site.Length != SiteLen || !NorleRio.Lib.IsNumber(site))
			{
				MessageBox.Show(string.Format("Site ID MUST BE {0} Digits", SiteLen));
				return false;
			}

			try
			{
				// int.Parse throws on non-numeric or out-of-range text, caught below; fixed modes
				// zero-pad, so 42 becomes 0042 in 4-digit mode, but a longer number is kept whole
				// and variable mode keeps the text as typed.
				int cn = int.Parse(txtCardNo.Text);
				if (rad4Digit.Checked)  txtCardNo.Text = cn.ToString("D4");
				else if (rad6Digit.Checked)  txtCardNo.Text = cn.ToString("D6");
				cps = txtCardNo.Text.Trim(); 
			}
			catch
			{
				MessageBox.Show("Card No. is NOT Numeric");
				return false;
			}
			// Variable mode keeps the typed text, so a value int.Parse accepts, such as "+5", is
			// rejected here.
			if (!NorleRio.Lib.IsNumber(cps))
			{
				MessageBox.Show("Card No. MUST BE Numeric");
				return false;
			}

			date	 		= txtDate.Text.Trim();
			// An empty expiry is allowed and is simply left out of the written data.
			if (date.Length > 0)
			{
				if (date.Length != 6 || !NorleRio.Lib.IsNumber(date))
				{
					MessageBox.Show("Date MUST BE of the form YYMMDD");
					return false;
				}
			}
			
			// Buttons stay disabled, with Cancel enabled, until a reply handler or Cancel
			// re-enables them.
			Enable(false);
			
			string resp;
			if (radHighCoerc.Checked)
				resp = MsgWait("x", 3);	// high coersivity
			else
				resp = MsgWait("y", 3);	// low coersivity
			if (resp != "\u001B0")
			{
				MessageBox.Show("Error Setting the Coercivity " + resp);
				Enable(true);
				return false;
			}

			// With the ESC MsgOut adds, this sends ESC w ESC s ESC, character 2, the data, '?',
			// then character 28; site 123, card 0042 and no date give data "1230042?".
			string msg = string.Format("w" + (char)27 + "s" + (char)27 + (char)2 + "{0}{1}{2}?" + (char)28, site, cps, date);
			MsgOut(msg, procIndex, 2);
			return true;
		}

		private void DoneWrite(string msg)
		{
			// Runs on the UI thread via Invoke; ESC '0' means success, otherwise the reply after
			// its first character is shown, and ProcIndex is reset so later bytes are ignored.
			labStatus.Text = msg;
			Enable(true);
			if (msg == "\u001B0") labStatus.Text = "Write Successfull";
			else
			{
				labStatus.Text = string.Format("Write Failure Error '{0}'", msg.Substring(1));
			}
			ProcIndex = 0;
		}
		
		private void DoneSeqWrite(string msg)
		{
			// On success the card number is incremented (0042 becomes 0043) and WriteCard is
			// re-armed with the same ProcIndex; in variable mode the box is left unchanged, so the
			// same number is written again.
			if (msg == "\u001B0")
			{
				int i = atoi(txtCardNo.Text) + 1;
				string cps;
				if (rad4Digit.Checked) cps = i.ToString("D4");
				else cps = i.ToString("D6");
				if (!radVariable.Checked)
					txtCardNo.Text = cps;
				WaitFor(200);
				if (!WriteCard(ProcIndex))
				{
					labStatus.Text=string.Empty;
					Enable(true);
				}
			}
			else 
			{
				Enable(true);
				labStatus.Text = "Write Failure " + msg;
				ProcIndex = 0;
			}
		}
		
		private char ntoh(int n)
		{
			if (n > 9) n += 7; return (char)(n + 48);
		}
		private string StringToHex(string msg)
		{
			string retVal;
			int cnt = msg.Length;
			retVal =  string.Empty;
			for (int i=0; i<cnt; i++)
			{
				retVal += ntoh( (msg[i] >>  4) & 0xf);
				retVal += ntoh( (msg[i] >>  0) & 0xf);
				retVal += " ";
			}	
			return retVal;
		}


		// called when a card has been read
		// return if it was successfully read
		private void ProcCard(string msg)
		{
			// Expects a reply starting ESC 's', finds the ESC plus character 2 pair, skips one
			// more character, and takes data up to '?'; any exception, including one from a short
			// reply, is caught and shown below.
			try
			{
				string site;
				string data=string.Empty;
				bool bRetVal = false;
	
				// given msg is a string that contains the bytes sent back by card reader
				
				bRetVal = false;
				if (msg[0] == 27 && msg[1] == 's') // card write
				{
					int ns = 0;
					for (int i=2; i<msg.Length; i++)
					{
						if (msg[i] == 27 && msg[i+1] == 2)
						{
							ns = i;
							break;

						}
					}
					
					if (ns > 0)
					{	
						data=string.Empty;
						for (int i=ns+3; i<msg.Length; i++)
						{if (msg[i] == '?') break;
							else {ns = i; data += msg[i];}
						}
						// spos is the expected length: 7 for a 3-digit site and 4-digit card, +2
						// for a 6-digit card, +1 for a 4-digit site, so 3+6 gives 9, or 15 with a
						// date; any other length is shown raw as the card number.
						if (!radVariable.Checked)
						{
							// parse data based on locations and lengths
							int spos = 7;
							int cplen;
							if (rad4Digit.Checked) cplen = 4; else {spos += 2; cplen = 6; }
							if (SiteLen == 4) spos++;
							
							bool bDate;
							if (spos+6 == data.Length) {spos += 6; bDate = true;}
							else
								bDate = false;

							if (spos == data.Length)
							{
								site = data.Substring(0, SiteLen);
								if (txtSite.Text != site)
									MessageBox.Show("Warning Site ID is " + site + " and does not match");
								txtCardNo.Text = data.Substring(SiteLen, cplen);
								if (bDate)
									txtDate.Text = data.Substring(SiteLen + cplen , 6);
							}
							else
							{
								txtCardNo.Text = data;
							}
						}
						else txtCardNo.Text = data;
						
						
						// find the end of data 
						while (ns < msg.Length)
						{
							if (msg[ns] == 0x1c) break;
							ns++;
						}
						
						bRetVal = ns < msg.Length && msg[ns+2] == '0';	// ensure no error
						
					}
				}

				if (bRetVal)
				{
					WaitFor(100);
					labStatus.Text = "Read Successfull, Swipe Another";
					// Keeps ProcIndex 1 with ExpectedLength 0 so the next swipe goes through this
					// same path.
					MsgOut("m", 1, 0);	// test for another transaction
				}
				else 
				{
					labStatus.Text = "Read Failure";
					Enable(true);
				}
			}
			catch (Exception ex)
			{
				labStatus.Text = "Err: "+ex.Message;
				Enable(true);
			}
			
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			// Resetting ProcIndex first stops dispatching; MsgWait with 0 seconds sends "a" and
			// returns at once without waiting.
			labStatus.Text = string.Empty;
			ProcIndex = 0;
			MsgWait("a", 0);
			Enable(true);
		}

		private void WaitFor(int ms)
		{
			// Pumps messages while waiting, so serial replies and UI events are still handled
			// during the pause.
			DateTime sta = DateTime.Now;
			while (DateTime.Now.Subtract(sta).TotalMilliseconds < ms)
			{
				Application.DoEvents();
			}
			
		}
		
		private void tmrDelay_Tick(object sender, EventArgs e)
		{
			tmrDelay.Enabled = false;
		}
		
		private void Enable(bool en)
		{
			// Cancel is always enabled exactly when the three action buttons are disabled.
			cmdWrite.Enabled = en;
			cmdRead.Enabled = en;
			cmdWriteSeq.Enabled = en;
			cmdCancel.Enabled = !en;
		}
		
		private void cmdRead_Click(object sender, EventArgs e)
		{
			labStatus.Text = "Read Mode: Swipe a Card";
			Enable(false);
			MsgOut("r", 1, 0);	// proc index 1 read card
		}

		private void cmdWriteSeq_Click(object sender, EventArgs e)
		{
			if (WriteCard(3))	// proc index 3 means write sequential cards
				labStatus.Text = "Write Seq. Mode: Swipe a Card";
		}
		public delegate void Callback(string text);
		
		private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			// Runs on a serial thread; replies may arrive in pieces, so chunks are appended, and
			// UI work is marshalled with Invoke.
			string rcv = serialPort.ReadExisting();
			LastData += rcv;
			
			if (LastData.Length >= ExpectedLength)
			{
				switch(ProcIndex)
				{
					case 1:	// Reading a card
						// A read is processed only once character 28 and the two characters after
						// it have arrived, the last being the status ProcCard checks.
						int ix = LastData.IndexOf((char)28);
						if (ix > 0 && LastData.Length > ix+2) 
							labStatus.Invoke(new Callback(ProcCard), LastData);
						break;
						
					case 2:	// writing a card
						labStatus.Invoke(new Callback(DoneWrite), LastData);
						break;
						
					case 3:	// write sequential 	
						labStatus.Invoke(new Callback(DoneSeqWrite), LastData);
					break;
						
					default:
					break;
				}
			}
		}

		private void setupToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DialogResult dr = DialogResult.Cancel;
			// Setup opens only after the password dialog returns OK; accepting setup reloads the
			// settings and reopens the port.
			using (frmPass fp = new frmPass())
			{
				dr = fp.ShowDialog();	// For password, see frmPass.cs to change
			}
			
			if (dr == DialogResult.OK)
			{
				using (frmSetup fs = new frmSetup())
				{
					if (fs.ShowDialog() == DialogResult.OK)
					SetDefaults();
				}
			}
		}
	}
}
