// RIFF/WAVE chunks, for the stand-ins that read a WAV file
using System.IO;
using System.Text;

namespace Stubs
{
	internal static class WaveFile
	{
		// RIFF....WAVE で始まるか
		public static bool IsWave(BinaryReader reader)
		{
			reader.BaseStream.Position = 0;
			byte[] head = reader.ReadBytes(12);
			return head.Length == 12 && Encoding.ASCII.GetString(head, 0, 4) == "RIFF" && Encoding.ASCII.GetString(head, 8, 4) == "WAVE";
		}

		// チャンクのデータ位置へ移動し、そのサイズを返す(無ければ-1)
		public static int FindChunk(BinaryReader reader, string id)
		{
			reader.BaseStream.Position = 12;
			while (reader.BaseStream.Position + 8 <= reader.BaseStream.Length)
			{
				string name = Id(reader);
				int size = reader.ReadInt32();
				if (name == id)
				{
					return size;
				}
				reader.BaseStream.Position += size + (size & 1);
			}
			return -1;
		}

		private static string Id(BinaryReader reader)
		{
			return Encoding.ASCII.GetString(reader.ReadBytes(4));
		}
	}
}
