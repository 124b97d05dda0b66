using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using VoiceRecord;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	// Drives Form1 as a user does, on one UI thread for all tests as in the program
	public static class FormDriver
	{
		public static readonly string Dir = Path.Combine(Path.GetTempPath(), "VoiceRecordTests");
		private static readonly BlockingCollection<Action> s_UiWork = new BlockingCollection<Action>();

		// stubs/ on PATH, as the README's start command puts it
		static FormDriver()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(dir, "stubs", "sndvol32.exe")))
			{
				dir = Path.GetDirectoryName(dir);
			}
			Environment.SetEnvironmentVariable("PATH", Path.Combine(dir, "stubs") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));

			Thread ui = new Thread(delegate ()
			{
				foreach (Action work in s_UiWork.GetConsumingEnumerable())
				{
					work();
				}
			});
			ui.IsBackground = true;
			ui.SetApartmentState(ApartmentState.STA);
			ui.Start();
		}

		// Shows Form1 as Main does, runs the test and closes the window
		public static void Run(Action<Form1> test)
		{
			Exception error = null;
			ManualResetEvent done = new ManualResetEvent(false);
			s_UiWork.Add(delegate
			{
				try
				{
					using (Form1 form = new Form1())
					{
						form.Show();
						Application.DoEvents();
						test(form);
						form.Close();
					}
				}
				catch (Exception ex)
				{
					error = ex;
				}
				done.Set();
			});
			done.WaitOne();
			if (error != null)
			{
				ExceptionDispatchInfo.Capture(error).Throw();
			}
		}

		public static T Find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true).Single();
		}

		public static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		public static void Click(Form form, string button)
		{
			Find<Button>(form, button).PerformClick();
			Application.DoEvents();
		}

		public static string State(Form form)
		{
			return Find<Label>(form, "m_DisplayState").Text;
		}

		// Pumps events until the condition holds; false when it doesn't within the time
		public static bool Pump(Func<bool> until, double seconds)
		{
			DateTime end = DateTime.Now.AddSeconds(seconds);
			while (!until())
			{
				if (DateTime.Now > end)
				{
					return false;
				}
				Application.DoEvents();
				Thread.Sleep(10);
			}
			return true;
		}

		public static void Wait(double seconds)
		{
			Pump(() => false, seconds);
		}

		// A new file in the test folder
		public static string NewFile(string name, byte[] data = null)
		{
			Directory.CreateDirectory(Dir);
			string path = Path.Combine(Dir, name);
			File.Delete(path);
			if (data != null)
			{
				File.WriteAllBytes(path, data);
			}
			return path;
		}

		// Capture devices from files with these bytes: returns the bytes of the first
		public static byte[] SetSources(params string[] names)
		{
			byte[] data = new byte[200000];
			new Random(1).NextBytes(data);
			Environment.SetEnvironmentVariable("CAPTURE_SOURCE", string.Join(Path.PathSeparator.ToString(), names.Select(n => NewFile(n, data))));
			return data;
		}

		// Closes the next modal dialog from a timer and gives back its text
		public static string CloseDialog(Action open)
		{
			string text = null;
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 300;
			timer.Tick += delegate
			{
				Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
				if (dialog != null)
				{
					timer.Stop();
					FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
					text = message != null ? (string)message.GetValue(dialog) : string.Join("\n", dialog.Controls.Cast<Control>().Select(c => c.Text));
					dialog.Close();
				}
			};
			timer.Start();
			open();
			timer.Dispose();
			return text;
		}
	}
}
