/*
 * Checks Form1 just after start-up: the device list built from two file-backed capture devices and
 * the default format choices, a file dropped onto the file name box, the version dialog's text,
 * and the input settings button starting sndvol32.exe, found on PATH among the stubs.
 */
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VoiceRecord;
using Xunit;
using static Tests.FormDriver;

namespace Tests
{
	public class StartTests
	{
		[Fact]
		public void StartListsCaptureDevicesAndDefaults()
		{
			SetSources("mic1.raw", "mic2.raw");
			Run(form =>
			{
				ComboBox devices = Find<ComboBox>(form, "m_DeviceList");
				Assert.Equal(new[] { "mic1.raw", "mic2.raw" }, devices.Items.Cast<string>());
				// The expected selection is the second of the two devices, index 1.
				Assert.Equal(1, devices.SelectedIndex);
				Assert.Equal("44100", Find<ComboBox>(form, "RateListcomboBox").Text);
				Assert.Equal("Stereo", Find<ComboBox>(form, "m_ChannelList").Text);
				Assert.Equal("16", Find<ComboBox>(form, "m_SampleBit").Text);
				Assert.True(Find<Button>(form, "m_RecordStart").Enabled);
			});
		}

		[Fact]
		public void DroppedFileSetsSaveFileName()
		{
			Run(form =>
			{
				TextBox name = Find<TextBox>(form, "m_SaveFileName");
				DataObject data = new DataObject(DataFormats.FileDrop, new[] { "/tmp/dropped.wav" });
				DragEventArgs drop = new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
				// OnDragDrop is protected, so the test calls it by reflection to raise DragDrop as
				// a real drop would.
				typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(name, new object[] { drop });
				Assert.Equal("/tmp/dropped.wav", name.Text);
			});
		}

		[Fact]
		public void VersionMenuShowsTheVersion()
		{
			Run(form =>
			{
				ToolStripMenuItem item = (ToolStripMenuItem)form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single().DropDownItems[0];
				// CloseDialog closes the modal dialog from a timer and returns the text of its
				// controls.
				string text = CloseDialog(item.PerformClick);
				Assert.Contains("簡単録音", text);
				Assert.Contains(typeof(Form1).Assembly.GetName().Version.ToString(), text);
			});
		}

		[Fact]
		public void InputSettingsRunsTheVolumePanel()
		{
			Run(form =>
			{
				Click(form, "button2");
				Process process = Field<Process>(form, "m_process");
				// ExitCode throws until the process has exited, so the test waits for it first.
				process.WaitForExit();
				Assert.Equal("sndvol32.exe", process.StartInfo.FileName);
				Assert.Equal("/r", process.StartInfo.Arguments);
				Assert.Equal(0, process.ExitCode);
			});
		}
	}
}
