// Stand-in card reader/writer, for stubs/run only: no real MSR device is here. It answers on the
// pty whose path it is given as frmMain expects of the writer (every command is ESC + text), and
// keeps each card's track 2 in a file of the current folder. A swipe is a line on standard input:
// Enter alone swipes the card "card", a name then Enter swipes the card of that name.
using System;
using System.IO;
using System.Text;

static class Writer
{
	const string Esc = "\x1B", Ok = "\x1B" + "0";
	static Stream input, output;
	static Action<string> swipe;	// what a swipe does now, or null when no swipe is awaited

	static void Main(string[] args)
	{
		input = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
		output = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
		new System.Threading.Thread(Commands) { IsBackground = true }.Start();
		Console.WriteLine("Card writer ready: Enter swipes the card \"card\", NAME + Enter the card NAME.");
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string card = line.Trim().Length > 0 ? line.Trim() : "card";
			lock (output)
			{
				if (swipe == null)
					Console.WriteLine("(no swipe awaited)");
				else
				{
					Console.WriteLine("swiped " + card);
					Action<string> done = swipe;
					swipe = null;
					done(card);
				}
			}
		}
	}

	static char Next()
	{
		int b = input.ReadByte();
		if (b < 0)
			Environment.Exit(0);
		return (char) b;
	}

	static string Show(string s)
	{
		var shown = new StringBuilder();
		foreach (char c in s)
			shown.Append(c == 27 ? "<ESC>" : c == 28 ? "<FS>" : c < 32 ? string.Format("<{0:X2}>", (int) c) : c.ToString());
		return shown.ToString();
	}

	static void Answer(string reply)
	{
		Console.WriteLine("  answer  " + Show(reply));
		byte[] bytes = Encoding.ASCII.GetBytes(reply);
		output.Write(bytes, 0, bytes.Length);
		output.Flush();
	}

	static void Commands()
	{
		while (true)
		{
			if (Next() != 27)
				continue;
			string cmd = Esc + Next();
			if (cmd[1] == 'b') cmd += Next();
			else if (cmd[1] == 'z') cmd += "" + Next() + Next();
			else if (cmd[1] == 'w')
				while (cmd[cmd.Length - 1] != 28)
					cmd += Next();
			Console.WriteLine("received " + Show(cmd));
			lock (output)
			{
				switch (cmd[1])
				{
					case 'e':
						Answer(Esc + "y");
						break;
					case 'b': case 'z': case 'x': case 'y':
						Answer(Ok);
						break;
					case 'w':	// ESC w ESC s ESC 02 data ? FS
						string data = cmd.Substring(cmd.IndexOf("\x1B\x02") + 2);
						data = data.Substring(0, data.IndexOf('?'));
						swipe = card => { File.WriteAllText(card, data); Answer(Ok); };
						Console.WriteLine("  swipe a card to write " + data);
						break;
					case 'r': case 'm':
						swipe = card =>
						{
							string track = File.Exists(card) ? File.ReadAllText(card) : "";
							Answer(Esc + "s" + Esc + "\x02;" + track + "??\x1C" + Esc + (track.Length > 0 ? "0" : "1"));
						};
						Console.WriteLine("  swipe a card to read");
						break;
					case 'a':
						swipe = null;
						break;
				}
			}
		}
	}
}
