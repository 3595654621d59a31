// Stand-in for the native library solteno_lib: its codecs. A data set is read from a stream's file;
// an image is taken from a frame of the pixel data: native, RLE (PS3.5 Annex G, own code) or JPEG
// baseline, extended and lossless (JpegLibrary).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using JpegLibrary;
using openDicom.Encoding;

namespace solteno
{
	static class Codec
	{
		public static NDataSet Load (NStreamReader reader)
		{
			byte[] data = File.ReadAllBytes (reader.Stream.Path);
			if (reader.Start > 0 || reader.Length > 0)
				data = data.Skip (reader.Start).Take (reader.Length > 0 ? reader.Length : int.MaxValue).ToArray ();
			string transferSyntax;
			VR.LoadDictionary ();
			var set = DicomReader.ReadFile (data, out transferSyntax);
			return NDataSet.From (set, transferSyntax);
		}

		public static NImage GetImage (NDataSet set, int frame)
		{
			int frames = set.Number (0x0028, 0x0008, 1);
			if (frame < 0 || frame >= Math.Max (frames, 1))
				throw new IndexOutOfRangeException ("native: no frame " + frame);
			TagValue pixels = set.Need (0x7FE0, 0, 0x0010);
			int columns = set.Number (0x0028, 0x0011, 0), rows = set.Number (0x0028, 0x0010, 0);
			int allocated = set.Number (0x0028, 0x0100, 8), stored = set.Number (0x0028, 0x0101, allocated);
			int samples = set.Number (0x0028, 0x0002, 1), planar = set.Number (0x0028, 0x0006, 0);
			bool signed = set.Number (0x0028, 0x0103, 0) == 1;
			var image = new NImage ();
			string cs = set.Text (0x0028, 0x0004, samples == 3 ? "RGB" : "MONOCHROME2");
			NHandler h = image.Create (columns, rows, NImage.DepthOf (allocated, signed), cs, set.Number (0x0028, 0x0102, stored - 1));
			TagValue spacing = set.Find (0x0028, 0, 0x0030);
			if (spacing != null && spacing.Value.Size > 0) {
				Buffer b = spacing.Value;
				image.MmY = b.GetDouble (0) * rows;
				image.MmX = (b.Size > 1 ? b.GetDouble (1) : b.GetDouble (0)) * columns;
			}
			int count = columns * rows * samples;
			int[] values;
			string ts = set.TransferSyntax;
			if (pixels.Fragments == null)
				values = Native (pixels.Value.Data, frame, count, allocated, signed);
			else if (ts == TransferSyntax.RleLossless)
				values = Rle (FrameData (pixels.Fragments, frame, frames), columns * rows, samples, allocated, signed);
			else if (TransferSyntax.IsJpeg (ts))
				values = Jpeg (FrameData (pixels.Fragments, frame, frames), columns, rows, samples, signed);
			else
				throw new NotSupportedException ("native: no codec for transfer syntax " + ts);
			if (samples > 1 && planar == 1 && pixels.Fragments == null)
				values = Interleave (values, columns * rows, samples);
			if (cs.StartsWith ("YBR_FULL") && TransferSyntax.IsJpeg (ts) && samples == 3) {
				values = YbrToRgb (values);
				image.ColorSpace = "RGB";
			}
			for (int i = 0; i < count; i++)
				h.Buffer.SetDouble (i, values [i]);
			return image;
		}

		static int[] Native (byte[] data, int frame, int count, int allocated, bool signed)
		{
			var v = new int [count];
			if (allocated == 1) {
				for (int i = 0; i < count; i++) {
					int bit = frame * count + i;
					v [i] = (data [bit / 8] >> (bit % 8)) & 1;
				}
				return v;
			}
			int unit = allocated <= 8 ? 1 : allocated <= 16 ? 2 : 4;
			int start = frame * count * unit;
			if (start + count * unit > data.Length)
				throw new InvalidDataException ("native: pixel data too short for frame " + frame);
			for (int i = 0; i < count; i++) {
				int at = start + i * unit;
				v [i] = unit == 1 ? (signed ? (sbyte)data [at] : data [at])
					: unit == 2 ? (signed ? BitConverter.ToInt16 (data, at) : BitConverter.ToUInt16 (data, at))
					: BitConverter.ToInt32 (data, at);
			}
			return v;
		}

		static int[] Interleave (int[] planes, int pixels, int samples)
		{
			var v = new int [planes.Length];
			for (int s = 0; s < samples; s++)
				for (int i = 0; i < pixels; i++)
					v [i * samples + s] = planes [s * pixels + i];
			return v;
		}

		/// <summary>The bytes of one frame: by the basic offset table, else one item a frame, else all items for a single frame.</summary>
		static byte[] FrameData (List<byte[]> items, int frame, int frames)
		{
			byte[] table = items [0];
			List<byte[]> fragments = items.Skip (1).ToList ();
			if (table.Length >= 4 * frames && table.Length > 0) {
				var offsets = Enumerable.Range (0, frames).Select (i => (long)BitConverter.ToUInt32 (table, i * 4)).ToList ();
				long begin = offsets [frame], end = frame + 1 < frames ? offsets [frame + 1] : long.MaxValue, at = 0;
				var parts = new List<byte[]> ();
				foreach (byte[] f in fragments) {
					if (at >= begin && at < end)
						parts.Add (f);
					at += 8 + f.Length;
				}
				return parts.SelectMany (p => p).ToArray ();
			}
			if (fragments.Count == frames)
				return fragments [frame];
			if (frames == 1)
				return fragments.SelectMany (p => p).ToArray ();
			throw new InvalidDataException ("native: can't find frame " + frame + " without an offset table");
		}

		/// <summary>RLE Lossless (PS3.5 Annex G): a segment a byte of each sample, most significant first, each PackBits coded.</summary>
		static int[] Rle (byte[] data, int pixels, int samples, int allocated, bool signed)
		{
			int bytes = allocated / 8;
			int segments = (int)BitConverter.ToUInt32 (data, 0);
			if (segments != bytes * samples)
				throw new InvalidDataException ("native: RLE has " + segments + " segments, not " + bytes * samples);
			var v = new int [pixels * samples];
			for (int s = 0; s < segments; s++) {
				int start = (int)BitConverter.ToUInt32 (data, 4 + s * 4);
				int end = s + 1 < segments ? (int)BitConverter.ToUInt32 (data, 8 + s * 4) : data.Length;
				int sample = s / bytes, shift = 8 * (bytes - 1 - s % bytes), i = 0;
				for (int p = start; p < end && i < pixels;) {
					int n = (sbyte)data [p++];
					if (n >= 0) {
						for (int k = 0; k <= n && i < pixels; k++)
							v [i++ * samples + sample] |= data [p + k] << shift;
						p += n + 1;
					} else if (n != -128) {
						for (int k = 0; k < 1 - n && i < pixels; k++)
							v [i++ * samples + sample] |= data [p] << shift;
						p++;
					}
				}
			}
			if (signed && allocated < 32)
				for (int i = 0; i < v.Length; i++)
					if ((v [i] & (1 << (allocated - 1))) != 0)
						v [i] -= 1 << allocated;
			return v;
		}

		class Writer : JpegBlockOutputWriter
		{
			readonly int width, height, components, precision;
			readonly int[] hScale, vScale;
			public readonly int[] Values;

			public Writer (JpegDecoder d, int width, int height)
			{
				this.width = width;
				this.height = height;
				components = d.NumberOfComponents;
				precision = d.Precision;
				Values = new int [width * height * components];
				hScale = Enumerable.Range (0, components).Select (c => d.GetMaximumHorizontalSampling () / d.GetHorizontalSampling (c)).ToArray ();
				vScale = Enumerable.Range (0, components).Select (c => d.GetMaximumVerticalSampling () / d.GetVerticalSampling (c)).ToArray ();
			}

			public override void WriteBlock (ref short blockRef, int componentIndex, int x, int y)
			{
				int hs = hScale [componentIndex], vs = vScale [componentIndex];
				for (int by = 0; by < 8; by++)
					for (int bx = 0; bx < 8; bx++) {
						int value = System.Runtime.CompilerServices.Unsafe.Add (ref blockRef, by * 8 + bx);
						if (precision == 16)
							value &= 0xFFFF;   // 16-bit samples come in a short
						for (int dy = 0; dy < vs; dy++)
							for (int dx = 0; dx < hs; dx++) {
								int px = (x + bx) * hs + dx, py = (y + by) * vs + dy;
								if (px < width && py < height)
									Values [(py * width + px) * components + componentIndex] = value;
							}
					}
			}
		}

		static int[] Jpeg (byte[] data, int columns, int rows, int samples, bool signed)
		{
			var decoder = new JpegDecoder ();
			decoder.SetInput (data);
			decoder.Identify ();
			if (decoder.Width != columns || decoder.Height != rows || decoder.NumberOfComponents != samples)
				throw new InvalidDataException ("native: JPEG frame is " + decoder.Width + "x" + decoder.Height + "x" + decoder.NumberOfComponents);
			var writer = new Writer (decoder, columns, rows);
			decoder.SetOutputWriter (writer);
			decoder.Decode ();
			int max = (1 << decoder.Precision) - 1, half = 1 << (decoder.Precision - 1);
			return writer.Values.Select (v => Math.Max (0, Math.Min (max, v))).Select (v => signed && v >= half ? v - max - 1 : v).ToArray ();
		}

		static int[] YbrToRgb (int[] v)
		{
			var rgb = new int [v.Length];
			for (int i = 0; i + 2 < v.Length; i += 3) {
				double y = v [i], cb = v [i + 1] - 128, cr = v [i + 2] - 128;
				rgb [i] = Clamp (y + 1.402 * cr);
				rgb [i + 1] = Clamp (y - 0.344136 * cb - 0.714136 * cr);
				rgb [i + 2] = Clamp (y + 1.772 * cb);
			}
			return rgb;
		}

		static int Clamp (double d) { return (int)Math.Max (0, Math.Min (255, Math.Round (d))); }
	}
}
