// Part of the Android OS stand-in: writes the GL frame as a PNG (RGBA, 8 bits, zlib data).
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Android.App
{
	static class Png
	{
		static uint[] table;

		static uint Crc (byte[] data)
		{
			if (table == null) {
				table = new uint [256];
				for (uint n = 0; n < 256; n++) {
					uint c = n;
					for (int k = 0; k < 8; k++)
						c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
					table [n] = c;
				}
			}
			uint crc = 0xFFFFFFFFu;
			foreach (byte b in data)
				crc = table [(crc ^ b) & 0xFF] ^ (crc >> 8);
			return crc ^ 0xFFFFFFFFu;
		}

		static void BigEndian (Stream s, uint v)
		{
			s.Write (new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v }, 0, 4);
		}

		static void Chunk (Stream s, string type, byte[] data)
		{
			BigEndian (s, (uint)data.Length);
			var typed = new byte [4 + data.Length];
			Encoding.ASCII.GetBytes (type, 0, 4, typed, 0);
			Buffer.BlockCopy (data, 0, typed, 4, data.Length);
			s.Write (typed, 0, typed.Length);
			BigEndian (s, Crc (typed));
		}

		public static void Write (string path, int width, int height, byte[] rgba)
		{
			using (var file = File.Create (path)) {
				file.Write (new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
				var header = new MemoryStream ();
				BigEndian (header, (uint)width);
				BigEndian (header, (uint)height);
				header.Write (new byte[] { 8, 6, 0, 0, 0 }, 0, 5);
				Chunk (file, "IHDR", header.ToArray ());
				var data = new MemoryStream ();
				using (var z = new ZLibStream (data, CompressionLevel.Optimal, true))
					for (int y = 0; y < height; y++) {
						z.WriteByte (0);
						z.Write (rgba, y * width * 4, width * 4);
					}
				Chunk (file, "IDAT", data.ToArray ());
				Chunk (file, "IEND", new byte [0]);
			}
		}
	}
}
