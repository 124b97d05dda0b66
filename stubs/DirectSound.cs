// Stand-in for Managed DirectX's capture devices (Microsoft.DirectX.DirectSound), which are Windows-only.
// Each file named in CAPTURE_SOURCE (paths separated by the path separator) is one device: its capture
// buffer fills at the real-time rate of the asked format with the file's bytes as raw PCM, then silence.
// With no variable set, there is one silent device.
using System;
using System.Diagnostics;
using System.IO;

namespace Microsoft.DirectX.DirectSound
{
	public enum WaveFormatTag : short
	{
		Pcm = 1,
	}

	public enum LockFlag
	{
		None = 0,
	}

	public struct WaveFormat
	{
		public WaveFormatTag FormatTag { get; set; }
		public short Channels { get; set; }
		public int SamplesPerSecond { get; set; }
		public int AverageBytesPerSecond { get; set; }
		public short BlockAlign { get; set; }
		public short BitsPerSample { get; set; }
	}

	public struct DeviceInformation
	{
		public Guid DriverGuid { get; internal set; }
		public string Description { get; internal set; }
		internal string Source;			// 録音元のファイル(nullは無音)
	}

	public class CaptureDevicesCollection
	{
		private readonly DeviceInformation[] m_Devices;

		public CaptureDevicesCollection()
		{
			string sources = Environment.GetEnvironmentVariable("CAPTURE_SOURCE");
			string[] paths = sources == null ? new string[0] : sources.Split(new char[] { Path.PathSeparator }, StringSplitOptions.RemoveEmptyEntries);
			if (paths.Length == 0)
			{
				paths = new string[] { null };
			}
			m_Devices = new DeviceInformation[paths.Length];
			for (int i = 0; i < paths.Length; i++)
			{
				m_Devices[i].DriverGuid = new Guid(i + 1, 0, 0, new byte[8]);
				m_Devices[i].Description = paths[i] == null ? "Silent device" : Path.GetFileName(paths[i]);
				m_Devices[i].Source = paths[i];
			}
		}

		public int Count
		{
			get
			{
				return m_Devices.Length;
			}
		}

		public DeviceInformation this[int index]
		{
			get
			{
				return m_Devices[index];
			}
		}
	}

	public class Capture
	{
		internal readonly string Source;

		public Capture(Guid driverGuid)
		{
			CaptureDevicesCollection devices = new CaptureDevicesCollection();
			for (int i = 0; i < devices.Count; i++)
			{
				if (devices[i].DriverGuid == driverGuid)
				{
					Source = devices[i].Source;
				}
			}
		}
	}

	public class CaptureBufferDescription
	{
		public int BufferBytes { get; set; }
		public WaveFormat Format { get; set; }
	}

	public class CaptureBuffer : IDisposable
	{
		private readonly byte[] m_Data;			// 循環バッファ
		private readonly WaveFormat m_Format;
		private readonly Stream m_Source;
		private readonly Stopwatch m_Clock = new Stopwatch();
		private long m_Filled;					// デバイスが生成したバイト数

		public CaptureBuffer(CaptureBufferDescription desc, Capture parent)
		{
			m_Data = new byte[desc.BufferBytes];
			m_Format = desc.Format;
			if (parent.Source != null)
			{
				m_Source = File.OpenRead(parent.Source);
			}
		}

		public void Start(bool looping)
		{
			// The looping flag is ignored and this buffer always wraps, whereas DirectSound stops
			// capturing at the buffer's end when looping is false.
			m_Clock.Start();
		}

		public void Stop()
		{
			Fill();
			m_Clock.Stop();
		}

		public void GetCurrentPosition(out int capturePosition, out int readPosition)
		{
			Fill();
			// Both cursors get the same value here, while in DirectSound the capture cursor runs
			// ahead of the read cursor.
			capturePosition = readPosition = (int)(m_Filled % m_Data.Length);
		}

		public Array Read(int bufferStartingLocation, Type returnedDataType, LockFlag flag, params int[] ranks)
		{
			// Always returns bytes, whatever returnedDataType asks for, and flag is ignored.
			byte[] data = new byte[ranks[0]];
			for (int i = 0; i < data.Length; i++)
			{
				data[i] = m_Data[(bufferStartingLocation + i) % m_Data.Length];
			}
			return data;
		}

		public void Dispose()
		{
			if (m_Source != null)
			{
				m_Source.Dispose();
			}
		}

		// 経過時間の分だけ、ソースのバイト(尽きたら無音)をバッファへ書き込む
		private void Fill()
		{
			long target = (long)(m_Clock.Elapsed.TotalSeconds * m_Format.AverageBytesPerSecond);
			target -= target % m_Format.BlockAlign;
			byte silence = (byte)(m_Format.BitsPerSample == 8 ? 0x80 : 0);
			while (m_Filled < target)
			{
				int pos = (int)(m_Filled % m_Data.Length);
				int count = (int)Math.Min(target - m_Filled, m_Data.Length - pos);
				int read = m_Source == null ? 0 : m_Source.Read(m_Data, pos, count);
				for (int i = read; i < count; i++)
				{
					m_Data[pos + i] = silence;
				}
				m_Filled += count;
			}
		}
	}
}
