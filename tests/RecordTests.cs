/*
 * Records from file-backed capture devices named in CAPTURE_SOURCE through Form1 and reads the
 * files back. ReadWave checks every header field against the file's length and the chosen format
 * before returning the data. Each test covers one path: plain recording, pausing within one file,
 * reserved start and stop, closing the form mid-recording, MP3 conversion checked by decoding with
 * NLayer, and refused starts with their message texts.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NLayer;
using Xunit;
using static Tests.FormDriver;

namespace Tests
{
	public class RecordTests
	{
		// The header's fields, checked against the file's length; gives the data
		private static byte[] ReadWave(string path, int rate, short channels, short bits)
		{
			using (BinaryReader reader = new BinaryReader(File.OpenRead(path)))
			{
				Assert.Equal("RIFF", new string(reader.ReadChars(4)));
				// The RIFF size must equal the file length minus 8, as SoundRecord writes it, 36
				// plus the data size.
				Assert.Equal(reader.BaseStream.Length - 8, reader.ReadInt32());
				Assert.Equal("WAVEfmt ", new string(reader.ReadChars(8)));
				Assert.Equal(16, reader.ReadInt32());
				Assert.Equal(1, reader.ReadInt16());
				Assert.Equal(channels, reader.ReadInt16());
				Assert.Equal(rate, reader.ReadInt32());
				Assert.Equal(rate * channels * bits / 8, reader.ReadInt32());
				Assert.Equal(channels * bits / 8, reader.ReadInt16());
				Assert.Equal(bits, reader.ReadInt16());
				Assert.Equal("data", new string(reader.ReadChars(4)));
				// The data size must be the file length minus 44, so the file holds nothing but
				// the header and this chunk.
				Assert.Equal(reader.BaseStream.Length - 44, reader.ReadInt32());
				// Asking for the whole length returns only the bytes that remain, which are the
				// data after the header.
				return reader.ReadBytes((int)reader.BaseStream.Length);
			}
		}

		private static string Target(Form form, string name)
		{
			string path = NewFile(name);
			Find<TextBox>(form, "m_SaveFileName").Text = path;
			return path;
		}

		[Fact]
		public void RecordWritesTheSourceInTheChosenFormat()
		{
			byte[] source = SetSources("voice.raw");
			Run(form =>
			{
				string path = Target(form, "record.wav");
				// These indexes give 22050 Hz, mono and 8 bits, the format ReadWave checks below.
				Find<ComboBox>(form, "RateListcomboBox").SelectedIndex = 3;
				Find<ComboBox>(form, "m_ChannelList").SelectedIndex = 0;
				Find<ComboBox>(form, "m_SampleBit").SelectedIndex = 0;
				Click(form, "m_RecordStart");
				Assert.Equal("録音中", State(form));
				Assert.True(Pump(() => Find<Label>(form, "m_DisPlayTimer").Text == "00:00:01", 3));
				Click(form, "m_StopRecord");
				Assert.Equal("待機中", State(form));

				byte[] data = ReadWave(path, 22050, 1, 8);
				// At one byte per frame, one second at 22050 Hz is 22050 bytes, and three times
				// that allows for the delay before stop is clicked.
				Assert.InRange(data.Length, 22050, 22050 * 3);
				// The device yields the source file's bytes from its start, so the data must be a
				// prefix of them; 200000 bytes last about nine seconds at 22050 bytes per second.
				Assert.Equal(source.Take(data.Length), data);
			});
		}

		[Fact]
		public void PauseAndContinueGoOnInOneFile()
		{
			SetSources("voice.raw");
			Run(form =>
			{
				string path = Target(form, "pause.wav");
				Label elapsed = Find<Label>(form, "m_DisPlayTimer");
				Click(form, "m_RecordStart");
				for (int i = 0; i < 2; i++)
				{
					Wait(1.5);
					Click(form, "m_PauseButton");
					Assert.Equal("録音一時停止中", State(form));
					Wait(0.5);
					Click(form, "m_PauseButton");
					Assert.Equal("録音中", State(form));
				}
				// the time of both segments before the pauses
				Assert.True(Pump(() => string.Compare(elapsed.Text, "00:00:03") >= 0, 1.5), elapsed.Text);
				Click(form, "m_StopRecord");

				byte[] data = ReadWave(path, 44100, 2, 16);
				// The default format is 44100 Hz stereo 16-bit, 176400 bytes per second, and the
				// elapsed time reached three seconds before stop.
				Assert.InRange(data.Length, 3 * 176400, 6 * 176400);
			});
		}

		[Fact]
		public void ReservedRecordingStartsAndStopsByItself()
		{
			SetSources("voice.raw");
			Run(form =>
			{
				string path = Target(form, "reserve.wav");
				DateTimePicker start = Find<DateTimePicker>(form, "m_StartRecord");
				DateTimePicker end = Find<DateTimePicker>(form, "m_EndRecord");
				CheckBox reserve = Find<CheckBox>(form, "m_ReserveRocord");

				// a start in the past is refused
				start.Value = DateTime.Now.AddSeconds(-10);
				end.Value = DateTime.Now.AddSeconds(10);
				reserve.Checked = true;
				// Checking with a start already past must leave the box unchecked and the state
				// idle.
				Assert.False(reserve.Checked);
				Assert.Equal("待機中", State(form));

				start.Value = DateTime.Now.AddSeconds(1.5);
				// The end is one second after the start, so the data should hold about one second
				// of 176400 bytes per second.
				end.Value = start.Value.AddSeconds(1);
				reserve.Checked = true;
				Assert.Equal("予約待機中", State(form));
				Assert.True(Pump(() => State(form) == "録音中", 3));
				Assert.True(Pump(() => State(form) == "待機中", 3));
				Assert.False(reserve.Checked);
				Assert.InRange(ReadWave(path, 44100, 2, 16).Length, 176400 / 2, 176400 * 2);
			});
		}

		[Fact]
		public void ClosingWhileRecordingFinishesTheFile()
		{
			SetSources("voice.raw");
			string path = null;
			Run(form =>
			{
				path = Target(form, "close.wav");
				Click(form, "m_RecordStart");
				Wait(0.5);
			});
			// Run has closed and disposed the form by now, so the file must already have a
			// complete header and some data.
			Assert.NotEmpty(ReadWave(path, 44100, 2, 16));
		}

		[Fact]
		public void Mp3RecordingConvertsAtStop()
		{
			SetSources("voice.raw");
			Run(form =>
			{
				string path = Target(form, "x.mp3");
				// Sample bit stays at its default of 16, which MP3 recording requires.
				Find<ComboBox>(form, "RateListcomboBox").SelectedIndex = 3;
				Find<ComboBox>(form, "m_ChannelList").SelectedIndex = 0;
				CheckBox mp3 = Find<CheckBox>(form, "m_Concert2MP3checkBox");
				mp3.Checked = true;
				Assert.True(mp3.Checked);
				Click(form, "m_RecordStart");
				Wait(1);
				Click(form, "m_StopRecord");

				using (MpegFile decoded = new MpegFile(path))
				{
					Assert.Equal(22050, decoded.SampleRate);
					Assert.Equal(1, decoded.Channels);
					// About one second was recorded, so the decoded length must fall within a wide
					// range around it.
					Assert.InRange(decoded.Duration.TotalSeconds, 0.8, 2);
				}
			});
		}

		[Fact]
		public void RefusalsShowTheirMessage()
		{
			Run(form =>
			{
				Assert.Equal("保存ファイルを指定して下さい", CloseDialog(() => Click(form, "m_RecordStart")));
				Assert.Equal("待機", State(form));

				string path = Target(form, "eight.mp3");
				Find<CheckBox>(form, "m_Concert2MP3checkBox").Checked = true;
				Find<ComboBox>(form, "m_SampleBit").SelectedIndex = 0;
				Assert.Equal("MP3録音の場合、SampleBitを16に設定して下さい", CloseDialog(() => Click(form, "m_RecordStart")));
				// The refusal comes before the target file is created.
				Assert.False(File.Exists(path));

				// Playing is refused because eight.mp3 was never written.
				Assert.Equal("ファイルが存在しません", CloseDialog(() => Click(form, "m_Playbutton")));
			});
		}
	}
}
