// Stand-in, for stubs/run only: raises SerialPort.DataReceived, which Mono declares but never raises.
// It starts MSRWrtr.exe's own entry point (Program.Main, unchanged) and, beside it, a thread that
// watches the SerialPort fields of the open forms: when bytes wait on an open port it raises the
// event on a thread-pool thread, as .NET Framework does, then waits until they are read.
// Usage: MONO_PATH=<MSRWrtr's output folder> mono launcher.exe <path of MSRWrtr.exe>
using System;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

static class Launcher
{
	static readonly MethodInfo Raise = typeof(SerialPort).GetMethod("OnDataReceived",
		BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SerialDataReceivedEventArgs) }, null);

	[STAThread]
	static void Main(string[] args)
	{
		Assembly program = Assembly.LoadFrom(args[0]);
		new Thread(Watch) { IsBackground = true }.Start();
		program.EntryPoint.Invoke(null, null);
	}

	static void Watch()
	{
		object chars = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
			BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { SerialData.Chars }, null);
		while (true)
		{
			Thread.Sleep(20);
			try
			{
				foreach (Form form in Application.OpenForms)
					foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
					{
						SerialPort port = field.GetValue(form) as SerialPort;
						if (port == null || !port.IsOpen || port.BytesToRead == 0)
							continue;
						ThreadPool.QueueUserWorkItem(delegate { Raise.Invoke(port, new object[] { chars }); });
						while (port.IsOpen && port.BytesToRead > 0)
							Thread.Sleep(10);
					}
			}
			catch (InvalidOperationException) {}	// the forms or the port changed meanwhile
		}
	}
}
