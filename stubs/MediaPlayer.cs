// Stand-in for WPF's MediaPlayer and Duration, which Mono doesn't have. It plays no sound: Open reads the
// file's length (a WAV from its header, an MP3 through NLayer) and a clock runs the position over it.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using NLayer;
using Stubs;

namespace System.Windows
{
	public struct Duration
	{
		private readonly TimeSpan? m_TimeSpan;

		public Duration(TimeSpan timeSpan)
		{
			m_TimeSpan = timeSpan;
		}

		public bool HasTimeSpan
		{
			get
			{
				return m_TimeSpan.HasValue;
			}
		}

		public TimeSpan TimeSpan
		{
			get
			{
				return m_TimeSpan.Value;
			}
		}
	}
}

namespace System.Windows.Media
{
	public class MediaPlayer
	{
		private readonly SynchronizationContext m_Context = SynchronizationContext.Current;	// 作成したスレッド
		private readonly Stopwatch m_Clock = new Stopwatch();
		private TimeSpan m_Start;			// 時計を始めたときの位置
		private Duration m_Length;
		private Timer m_EndTimer;

		public event EventHandler MediaEnded;

		/// <summary>
		/// These are only stored; Volume starts at 0 here, whereas WPF's MediaPlayer starts at 0.5.
		/// </summary>
		public double Volume { get; set; }
		public double Balance { get; set; }

		/// <summary>
		/// Always true here, whereas WPF's value depends on the opened media.
		/// </summary>
		public bool CanPause
		{
			get
			{
				return true;
			}
		}

		public Duration NaturalDuration
		{
			get
			{
				return m_Length;
			}
		}

		public TimeSpan Position
		{
			get
			{
				TimeSpan position = m_Start + m_Clock.Elapsed;
				return m_Length.HasTimeSpan && position > m_Length.TimeSpan ? m_Length.TimeSpan : position;
			}
			set
			{
				m_Start = value;
				bool playing = m_Clock.IsRunning;
				m_Clock.Reset();
				if (playing)
				{
					Play();
				}
			}
		}

		/// <summary>
		/// The length is known as soon as Open returns, whereas WPF opens asynchronously and raises
		/// MediaOpened.
		/// </summary>
		public void Open(Uri source)
		{
			string path = source.LocalPath;
			using (BinaryReader reader = new BinaryReader(File.OpenRead(path)))
			{
				if (WaveFile.IsWave(reader))
				{
					WaveFile.FindChunk(reader, "fmt ");
					reader.ReadBytes(8);
					int bytesPerSecond = reader.ReadInt32();
					double bytes = WaveFile.FindChunk(reader, "data");
					m_Length = new Duration(TimeSpan.FromSeconds(bytes / bytesPerSecond));
					return;
				}
			}
			using (MpegFile mp3 = new MpegFile(path))
			{
				m_Length = new Duration(mp3.Duration);
			}
		}

		public void Play()
		{
			m_Clock.Start();
			SetEndTimer();
		}

		public void Pause()
		{
			m_Clock.Stop();
			SetEndTimer();
		}

		public void Stop()
		{
			m_Clock.Reset();
			m_Start = TimeSpan.Zero;
			SetEndTimer();
		}

		public void Close()
		{
			Stop();
			m_Length = new Duration();
		}

		// 再生中なら、残り時間の後にMediaEndedを一度だけ上げる
		private void SetEndTimer()
		{
			if (m_EndTimer != null)
			{
				m_EndTimer.Dispose();
				m_EndTimer = null;
			}
			if (m_Clock.IsRunning && m_Length.HasTimeSpan)
			{
				m_EndTimer = new Timer(OnEnd);
				m_EndTimer.Change(m_Length.TimeSpan - Position, Timeout.InfiniteTimeSpan);
			}
		}

		// 終端に達した: 位置を長さに止めてMediaEndedを上げる
		private void OnEnd(object timer)
		{
			Post(delegate
			{
				if (timer == m_EndTimer)
				{
					m_Start = m_Length.TimeSpan;
					m_Clock.Reset();
					SetEndTimer();
					if (MediaEnded != null)
					{
						MediaEnded(this, EventArgs.Empty);
					}
				}
			});
		}

		private void Post(SendOrPostCallback callback)
		{
			if (m_Context != null)
			{
				m_Context.Post(callback, null);
			}
			else
			{
				callback(null);
			}
		}
	}
}
