// Replacement for the ActiveXforAudioConverter component: it encodes a 16-bit PCM WAV file into MP3 through
// Debian's LAME library (package libmp3lame0); when it isn't installed, the call throws DllNotFoundException.
using System;
using System.IO;
using System.Runtime.InteropServices;
using Stubs;

namespace ActiveXforAudioConverter
{
	public class ActiveXforAudioConverter
	{
		private const string LAME = "libmp3lame.so.0";
		private const int FRAMES = 4096;			// 一度にエンコードするサンプル数

		[DllImport(LAME, CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr lame_init();
		[DllImport(LAME, CallingConvention = CallingConvention.Cdecl)]
		private static extern int lame_set_num_channels(IntPtr lame, int channels);
		[DllImport(LAME, CallingConvention = CallingConvention.Cdecl)]
		private static extern int lame_set_in_samplerate(IntPtr lame, int rate);
		[DllImport(LAME, CallingConvention = CallingConvention.Cdecl)]
		private static extern int lame_set_out_samplerate(IntPtr lame, int rate);
		[DllImport(LAME, CallingConvention = CallingConvention.Cdecl)]
		private static extern int lame_set_bWriteVbrTag(IntPtr lame, int write);
		[DllImport(LAME, CallingConvention = CallingConvention.Cdecl)]
		private static extern int lame_init_params(IntPtr lame);
		[DllImport(LAME, CallingConvention = CallingConvention.Cdecl)]
		private static extern int lame_encode_buffer(IntPtr lame, short[] left, short[] right, int samples, byte[] mp3, int size);
		[DllImport(LAME, CallingConvention = CallingConvention.Cdecl)]
		private static extern int lame_encode_buffer_interleaved(IntPtr lame, short[] pcm, int samples, byte[] mp3, int size);
		[DllImport(LAME, CallingConvention = CallingConvention.Cdecl)]
		private static extern int lame_encode_flush(IntPtr lame, byte[] mp3, int size);
		[DllImport(LAME, CallingConvention = CallingConvention.Cdecl)]
		private static extern int lame_close(IntPtr lame);

		// 16ビットPCMのWAVからMP3へ変換できるか
		public bool getFileType(string source, string target)
		{
			if (!target.EndsWith(".mp3", StringComparison.OrdinalIgnoreCase))
			{
				return false;
			}
			using (BinaryReader reader = new BinaryReader(File.OpenRead(source)))
			{
				if (!WaveFile.IsWave(reader) || WaveFile.FindChunk(reader, "fmt ") < 16)
				{
					return false;
				}
				short tag = reader.ReadInt16();
				reader.ReadBytes(12);
				return tag == 1 && reader.ReadInt16() == 16;
			}
		}

		// WAVのPCMをMP3へエンコードする
		public void changeFileType(string source, string target)
		{
			using (BinaryReader reader = new BinaryReader(File.OpenRead(source)))
			using (FileStream mp3File = new FileStream(target, FileMode.Create))
			{
				WaveFile.FindChunk(reader, "fmt ");
				reader.ReadInt16();
				short channels = reader.ReadInt16();
				int rate = reader.ReadInt32();
				long left = WaveFile.FindChunk(reader, "data");

				IntPtr lame = lame_init();
				try
				{
					lame_set_num_channels(lame, channels);
					lame_set_in_samplerate(lame, rate);
					lame_set_out_samplerate(lame, rate);
					lame_set_bWriteVbrTag(lame, 0);
					lame_init_params(lame);

					short[] pcm = new short[FRAMES * channels];
					byte[] mp3 = new byte[FRAMES * 5 / 4 + 7200];
					while (left > 0)
					{
						byte[] data = reader.ReadBytes((int)Math.Min(left, pcm.Length * 2));
						if (data.Length == 0)
						{
							break;
						}
						left -= data.Length;
						Buffer.BlockCopy(data, 0, pcm, 0, data.Length);
						int samples = data.Length / 2 / channels;
						int size = channels == 2
							? lame_encode_buffer_interleaved(lame, pcm, samples, mp3, mp3.Length)
							: lame_encode_buffer(lame, pcm, pcm, samples, mp3, mp3.Length);
						mp3File.Write(mp3, 0, size);
					}
					mp3File.Write(mp3, 0, lame_encode_flush(lame, mp3, mp3.Length));
				}
				finally
				{
					lame_close(lame);
				}
			}
		}
	}
}
