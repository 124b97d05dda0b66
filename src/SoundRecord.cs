/*
 * Records PCM from a capture device into a WAV file through a caller-owned BinaryWriter. RecStart
 * writes a provisional header unless continuing after a pause, starts a two-second looping capture
 * buffer and a background thread that copies newly captured bytes every 50 ms. RecStop ends that
 * thread, drains what is left, rewrites the 44-byte header with sizes taken from SampleCount, and
 * seeks back to the end so a later segment can be appended. The thread and RecStop share
 * m_ReadOffset, m_Writer and SampleCount, which is why RecStop joins first.
 */
using System;
using System.IO;
using System.Threading;
using Microsoft.DirectX.DirectSound;

namespace VoiceRecord
{
	// キャプチャデバイスから録音し、PCMをWAVファイルへ書き込む
	public class SoundRecord
	{
		private readonly WaveFormat		m_Format;			// 録音フォーマット
		private readonly Capture		m_Capture;			// 録音デバイス
		private readonly bool			m_FromPause;		// ポーズ中から開始するか
		private CaptureBuffer			m_Buffer;			// キャプチャバッファ
		private int						m_BufferBytes;		// バッファサイズ(2秒分)
		private int						m_ReadOffset;		// 次に読むバッファ位置
		private BinaryWriter			m_Writer;			// PCMデータをファイルへ書き込む
		private Thread					m_Thread;			// 読み込みスレッド
		private volatile bool			m_Running;

		// 書き込んだサンプル数(ポーズ前の分も含む)
		public int SampleCount { get; set; }

		public SoundRecord(int device, int samplesPerSecond, short channels, short bitsPerSample, bool fromPause)
		{
			m_Format = new WaveFormat();
			m_Format.FormatTag = WaveFormatTag.Pcm;
			m_Format.SamplesPerSecond = samplesPerSecond;
			m_Format.Channels = channels;
			m_Format.BitsPerSample = bitsPerSample;
			// Bytes per frame: stereo 16-bit gives 2 * 16 / 8 = 4, so 44100 Hz needs 176400 bytes
			// per second.
			m_Format.BlockAlign = (short)(channels * bitsPerSample / 8);
			m_Format.AverageBytesPerSecond = samplesPerSecond * m_Format.BlockAlign;
			m_FromPause = fromPause;

			// i番目のCaptureDeviceは、i番目のCaptureDevicesに対応する
			m_Capture = new Capture(new CaptureDevicesCollection()[device].DriverGuid);
		}

		// 録音開始
		public void RecStart(BinaryWriter writer)
		{
			m_Writer = writer;
			// When continuing from a pause the header is already in the file, and the final one is
			// rewritten at stop.
			if (!m_FromPause)
			{
				// サイズは停止時に書き込む
				WriteHeader();
			}

			CaptureBufferDescription desc = new CaptureBufferDescription();
			desc.Format = m_Format;
			// Two seconds of audio: 44100 Hz stereo 16-bit gives 176400 * 2 = 352800 bytes.
			desc.BufferBytes = m_BufferBytes = m_Format.AverageBytesPerSecond * 2;
			m_Buffer = new CaptureBuffer(desc, m_Capture);
			m_Buffer.Start(true);

			m_Running = true;
			m_Thread = new Thread(CaptureLoop);
			m_Thread.IsBackground = true;
			m_Thread.Start();
		}

		// 録音停止: 残りを書き込み、ヘッダのサイズを設定してファイルの最後に戻る
		public void RecStop()
		{
			m_Running = false;
			// Joining before the final read keeps the thread and RecStop from reading the buffer
			// and writing the file at the same time; the loop may still sleep up to 50 ms.
			m_Thread.Join();
			m_Buffer.Stop();
			ReadCaptured();
			m_Buffer.Dispose();

			// The header is rewritten in place because its sizes are only known now, then the
			// position returns to the end for any further data.
			m_Writer.Seek(0, SeekOrigin.Begin);
			WriteHeader();
			m_Writer.Seek(0, SeekOrigin.End);
		}

		private void CaptureLoop()
		{
			while (m_Running)
			{
				ReadCaptured();
				Thread.Sleep(50);
			}
		}

		// キャプチャ済みのデータをファイルへ書き込む
		private void ReadCaptured()
		{
			int capturePosition, readPosition;
			m_Buffer.GetCurrentPosition(out capturePosition, out readPosition);
			// Bytes captured since the last read, wrapping round the circular buffer: offset
			// 352000, position 800 and 352800 bytes give (800 - 352000 + 352800) % 352800 = 1600.
			int size = (readPosition - m_ReadOffset + m_BufferBytes) % m_BufferBytes;
			if (size > 0)
			{
				byte[] data = (byte[])m_Buffer.Read(m_ReadOffset, typeof(byte), LockFlag.None, size);
				m_Writer.Write(data);
				m_ReadOffset = (m_ReadOffset + size) % m_BufferBytes;
				SampleCount += size / m_Format.BlockAlign;
			}
		}

		// 44バイトのRIFF/WAVEヘッダ
		private void WriteHeader()
		{
			// SampleCount counts frames, so the byte size is frames times BlockAlign; before any
			// data this is 0.
			int dataSize = SampleCount * m_Format.BlockAlign;
			m_Writer.Write(new char[] { 'R', 'I', 'F', 'F' });
			// The RIFF size covers everything after these 8 bytes: 36 header bytes plus the data.
			m_Writer.Write(36 + dataSize);
			m_Writer.Write(new char[] { 'W', 'A', 'V', 'E', 'f', 'm', 't', ' ' });
			m_Writer.Write(16);
			m_Writer.Write((short)m_Format.FormatTag);
			m_Writer.Write(m_Format.Channels);
			m_Writer.Write(m_Format.SamplesPerSecond);
			m_Writer.Write(m_Format.AverageBytesPerSecond);
			m_Writer.Write(m_Format.BlockAlign);
			m_Writer.Write(m_Format.BitsPerSample);
			m_Writer.Write(new char[] { 'd', 'a', 't', 'a' });
			m_Writer.Write(dataSize);
		}
	}
}
