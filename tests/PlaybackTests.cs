/*
 * Plays a short silent WAV through Form1 with the stub player, which only runs a clock. It checks
 * the state label, the elapsed/total time text, that pausing holds the position, and that playback
 * ends on its own with the bar at 100.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Windows.Media;
using VoiceRecord;
using Xunit;
using static Tests.FormDriver;

namespace Tests
{
	public class PlaybackTests
	{
		// 2.5 s of 8000 Hz mono 8-bit
		private static string ShortWave()
		{
			// 8000 one-byte mono frames per second make the 20000 data bytes last 2.5 s, which the
			// expected total text shows as 00:00:02.
			MemoryStream stream = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(stream);
			writer.Write("RIFF".ToCharArray());
			writer.Write(36 + 20000);
			writer.Write("WAVEfmt ".ToCharArray());
			writer.Write(16);
			writer.Write((short)1);
			writer.Write((short)1);
			writer.Write(8000);
			writer.Write(8000);
			writer.Write((short)1);
			writer.Write((short)8);
			writer.Write("data".ToCharArray());
			writer.Write(20000);
			writer.Write(new byte[20000]);
			return NewFile("play.wav", stream.ToArray());
		}

		[Fact]
		public void PlayPausesAndRunsToTheEnd()
		{
			Run(form =>
			{
				Find<TextBox>(form, "m_SaveFileName").Text = ShortWave();
				Label time = Find<Label>(form, "m_WavTime");
				Click(form, "m_Playbutton");
				Assert.Equal("再生中", State(form));
				// The total time only appears once the player has opened the file, so the test
				// pumps events until it does.
				Assert.True(Pump(() => time.Text.EndsWith("/00:00:02"), 1.5), time.Text);

				MediaPlayer player = Field<MediaPlayer>(form, "m_PlayMusic");
				Assert.Equal(0.5, player.Volume);
				Click(form, "m_PlayPauseButton1");
				Assert.Equal("再生一時停止", State(form));
				TimeSpan held = player.Position;
				Wait(0.7);
				// The stub's clock is stopped while paused, so the position must not move.
				Assert.Equal(held, player.Position);

				Click(form, "m_PlayPauseButton1");
				Assert.Equal("再生中", State(form));
				// About two seconds remain, so three seconds give the end timer room to fire and
				// MediaEnded to run on this thread.
				Assert.True(Pump(() => State(form) == "待機中", 3), State(form) + " " + player.Position);
				Assert.Equal(100, Find<ProgresBarNumControl>(form, "m_ProgressBar").ProgresBarNum.Value);
				Assert.Equal("00:00:02/00:00:02", time.Text);
			});
		}
	}
}
