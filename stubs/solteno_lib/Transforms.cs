// Stand-in for the native library solteno_lib: transforms (modality rescale, VOI window, colour
// conversions, chains), bitmap drawing, DICOMDIR records and memory buffers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace solteno
{
	abstract class NTransform
	{
		public abstract bool IsEmpty { get; }
		public abstract NTransform Clone ();
		protected abstract double Map (double value, int channel);
		protected virtual Depth OutputDepth (NImage input) { return Depth.S32; }
		protected virtual string OutputColorSpace (NImage input) { return input.ColorSpace; }

		public virtual NImage AllocateOutputImage (NImage input, int width, int height)
		{
			var output = new NImage { MmX = input.MmX, MmY = input.MmY };
			Depth depth = IsEmpty ? input.Depth : OutputDepth (input);
			output.Create (width, height, depth, IsEmpty ? input.ColorSpace : OutputColorSpace (input), depth <= Depth.S8 ? 7 : depth <= Depth.S16 ? 15 : 31);
			return output;
		}

		public virtual void Run (NImage input, int left, int top, int width, int height, NImage output, int outLeft, int outTop)
		{
			int inChannels = input.Channels, outChannels = output.Channels;
			for (int y = 0; y < height; y++)
				for (int x = 0; x < width; x++) {
					int src = ((top + y) * input.SizeX + left + x) * inChannels;
					int dst = ((outTop + y) * output.SizeX + outLeft + x) * outChannels;
					Pixel (input.Handler.Buffer, src, inChannels, output.Handler.Buffer, dst, outChannels);
				}
		}

		protected virtual void Pixel (Buffer input, int src, int inChannels, Buffer output, int dst, int outChannels)
		{
			for (int c = 0; c < outChannels; c++)
				output.SetDouble (dst + c, IsEmpty ? input.GetDouble (src + Math.Min (c, inChannels - 1)) : Map (input.GetDouble (src + Math.Min (c, inChannels - 1)), c));
		}
	}

	/// <summary>Rescale slope and intercept of the data set; identity (empty) without them.</summary>
	class NModalityVOILUT : NTransform
	{
		public double Slope = 1, Intercept;
		bool present;

		public NModalityVOILUT (NDataSet set)
		{
			TagValue slope = set?.Find (0x0028, 0, 0x1053), intercept = set?.Find (0x0028, 0, 0x1052);
			present = slope != null && intercept != null;
			if (present) {
				Slope = slope.Value.GetDouble (0);
				Intercept = intercept.Value.GetDouble (0);
			}
		}

		public override bool IsEmpty { get { return !present; } }
		public override NTransform Clone () { return (NTransform)MemberwiseClone (); }
		protected override double Map (double value, int channel) { return Math.Round (value * Slope + Intercept); }
	}

	/// <summary>A VOI window (centre, width) from the data set's window entries or set by the caller; maps into 0..255.</summary>
	class NVOILUT : NTransform
	{
		public readonly List<(int center, int width, string description)> Windows = new List<(int, int, string)> ();
		public int Center, Width;

		public NVOILUT (NDataSet set)
		{
			TagValue centers = set?.Find (0x0028, 0, 0x1050), widths = set?.Find (0x0028, 0, 0x1051), explanations = set?.Find (0x0028, 0, 0x1055);
			if (centers != null && widths != null)
				for (int i = 0; i < Math.Min (centers.Value.Size, widths.Value.Size); i++)
					Windows.Add ((centers.Value.GetSignedLong (i), widths.Value.GetSignedLong (i),
						explanations != null && i < explanations.Value.Size ? explanations.Value.GetString (i) : ""));
		}

		public override bool IsEmpty { get { return Width <= 0; } }
		public override NTransform Clone () { return (NTransform)MemberwiseClone (); }
		protected override Depth OutputDepth (NImage input) { return Depth.U8; }

		/// <summary>The id of the index-th window entry; ids start at 1.</summary>
		public int Id (int index) { return index >= 0 && index < Windows.Count ? index + 1 : 0; }

		public void Select (int id)
		{
			if (id < 1 || id > Windows.Count)
				throw new ArgumentOutOfRangeException ("native: no VOI/LUT with id " + id);
			Center = Windows [id - 1].center;
			Width = Windows [id - 1].width;
		}

		public void ApplyOptimal (NImage image, int left, int top, int width, int height)
		{
			double min = double.MaxValue, max = double.MinValue;
			for (int y = top; y < top + height; y++)
				for (int x = left; x < left + width; x++)
					for (int c = 0; c < image.Channels; c++) {
						double v = image.Handler.Buffer.GetDouble ((y * image.SizeX + x) * image.Channels + c);
						min = Math.Min (min, v);
						max = Math.Max (max, v);
					}
			Center = (int)Math.Round ((min + max) / 2);
			Width = (int)Math.Max (1, max - min);
		}

		protected override double Map (double value, int channel)
		{
			double y = ((value - Center) / Width + 0.5) * 255;
			return Math.Max (0, Math.Min (255, Math.Round (y)));
		}
	}

	/// <summary>Conversions between MONOCHROME1, MONOCHROME2, RGB and YBR_FULL.</summary>
	class NColorTransform : NTransform
	{
		public string From, To;
		public override bool IsEmpty { get { return false; } }
		public override NTransform Clone () { return (NTransform)MemberwiseClone (); }
		protected override Depth OutputDepth (NImage input) { return input.Depth; }
		protected override string OutputColorSpace (NImage input) { return To; }
		protected override double Map (double value, int channel) { return value; }

		protected override void Pixel (Buffer input, int src, int inChannels, Buffer output, int dst, int outChannels)
		{
			double[] v = Enumerable.Range (0, inChannels).Select (c => input.GetDouble (src + c)).ToArray ();
			double[] r;
			if (From == "MONOCHROME1" && To == "MONOCHROME2" || From == "MONOCHROME2" && To == "MONOCHROME1")
				r = new[] { 255 - v [0] };
			else if (ColorFactory.IsMonochrome (From))
				r = new[] { v [0], v [0], v [0] };
			else if (From == "RGB" && To == "YBR_FULL")
				r = new[] { 0.299 * v [0] + 0.587 * v [1] + 0.114 * v [2], 128 - 0.168736 * v [0] - 0.331264 * v [1] + 0.5 * v [2], 128 + 0.5 * v [0] - 0.418688 * v [1] - 0.081312 * v [2] };
			else if (From == "YBR_FULL" && To == "RGB")
				r = new[] { v [0] + 1.402 * (v [2] - 128), v [0] - 0.344136 * (v [1] - 128) - 0.714136 * (v [2] - 128), v [0] + 1.772 * (v [1] - 128) };
			else
				r = new[] { 0.299 * v [0] + 0.587 * v [1] + 0.114 * v [2] };   // RGB to MONOCHROME2
			for (int c = 0; c < outChannels; c++)
				output.SetDouble (dst + c, Math.Max (0, Math.Min (255, Math.Round (r [c]))));
		}

		public static NColorTransform Between (string from, string to)
		{
			from = ColorFactory.Normalize (from);
			to = ColorFactory.Normalize (to);
			var known = new[] { "MONOCHROME1", "MONOCHROME2", "RGB", "YBR_FULL" };
			if (from == to || !known.Contains (from) || !known.Contains (to) || (from == "MONOCHROME1" && to != "MONOCHROME2") || (to == "MONOCHROME1" && from != "MONOCHROME2")
				|| (from == "YBR_FULL" && to != "RGB") || (to == "YBR_FULL" && from != "RGB"))
				return null;
			return new NColorTransform { From = from, To = to };
		}
	}

	/// <summary>Runs its transforms in order, each on the previous one's output.</summary>
	class NTransformsChain : NTransform
	{
		public List<NTransform> Transforms = new List<NTransform> ();
		public override bool IsEmpty { get { return Transforms.All (t => t.IsEmpty); } }
		public override NTransform Clone () { return new NTransformsChain { Transforms = Transforms.ToList () }; }
		protected override double Map (double value, int channel) { return value; }

		public override NImage AllocateOutputImage (NImage input, int width, int height)
		{
			NImage image = input;
			foreach (NTransform t in Transforms.Where (t => !t.IsEmpty))
				image = t.AllocateOutputImage (image, width, height);
			return image == input ? base.AllocateOutputImage (input, width, height) : image;
		}

		public override void Run (NImage input, int left, int top, int width, int height, NImage output, int outLeft, int outTop)
		{
			List<NTransform> active = Transforms.Where (t => !t.IsEmpty).ToList ();
			if (active.Count == 0) {
				base.Run (input, left, top, width, height, output, outLeft, outTop);
				return;
			}
			NImage current = input;
			for (int i = 0; i < active.Count; i++) {
				bool last = i == active.Count - 1;
				NImage next = last ? output : active [i].AllocateOutputImage (current, width, height);
				active [i].Run (current, i == 0 ? left : 0, i == 0 ? top : 0, width, height, next, last ? outLeft : 0, last ? outTop : 0);
				current = next;
			}
		}
	}

	class NMemory
	{
		public byte[] Data = new byte [0];
	}

	/// <summary>Draws an image through a transforms chain, scaled to a total size, as 0xAARRGGBB pixels of a visible area.</summary>
	class NDrawBitmap
	{
		public NImage Image;
		public NTransformsChain Chain;

		public int[] Draw (int totalWidth, int totalHeight, int left, int top, int right, int bottom)
		{
			NImage image = Image;
			if (Chain != null && !Chain.IsEmpty) {
				image = Chain.AllocateOutputImage (Image, Image.SizeX, Image.SizeY);
				Chain.Run (Image, 0, 0, Image.SizeX, Image.SizeY, image, 0, 0);
			}
			int channels = image.Channels;
			Buffer b = image.Handler.Buffer;
			double min = 0, max = 255;
			if (image.Depth != Depth.U8) {
				var all = Enumerable.Range (0, b.Size).Select (b.GetDouble).ToList ();
				min = all.Min ();
				max = Math.Max (all.Max (), min + 1);
			}
			bool invert = image.ColorSpace == "MONOCHROME1";
			var pixels = new int [(right - left) * (bottom - top)];
			for (int y = top; y < bottom; y++)
				for (int x = left; x < right; x++) {
					int sx = (int)((long)x * image.SizeX / totalWidth), sy = (int)((long)y * image.SizeY / totalHeight);
					int at = (sy * image.SizeX + sx) * channels;
					Func<int, int> level = c => (int)Math.Round ((b.GetDouble (at + Math.Min (c, channels - 1)) - min) * 255 / (max - min));
					int r = level (0), g = channels >= 3 ? level (1) : r, bl = channels >= 3 ? level (2) : r;
					if (invert) {
						r = 255 - r; g = 255 - g; bl = 255 - bl;
					}
					pixels [(y - top) * (right - left) + x - left] = unchecked ((int)0xFF000000) | (r << 16) | (g << 8) | bl;
				}
			return pixels;
		}
	}

	/// <summary>A DICOMDIR record: its item data set and its links.</summary>
	class NRecord
	{
		public NDataSet Data;
		public NRecord Next, Child, Referenced;
		public bool IsNull { get { return Data == null; } }
	}

	class NDicomDir
	{
		public NDataSet Directory;
		public NRecord FirstRoot;

		public NDicomDir (NDataSet set)
		{
			Directory = set ?? new NDataSet ();
			TagValue seq = Directory.Find (0x0004, 0, 0x1220);
			if (seq == null)
				return;
			var byOffset = new Dictionary<int, NRecord> ();
			foreach (NDataSet item in seq.Items)
				byOffset [item.Offset] = new NRecord { Data = item };
			Func<NDataSet, int, NRecord> link = (d, tag) => {
				int offset = d.Number (0x0004, tag, 0);
				NRecord r;
				return offset != 0 && byOffset.TryGetValue (offset, out r) ? r : null;
			};
			foreach (NRecord r in byOffset.Values) {
				r.Next = link (r.Data, 0x1400);
				r.Child = link (r.Data, 0x1420);
				r.Referenced = link (r.Data, 0x1504);
			}
			FirstRoot = link (Directory, 0x1200);
		}

		/// <summary>A DICOMDIR data set: the directory's tags and one item a record, linked by the items' offsets.</summary>
		public NDataSet Build ()
		{
			NDataSet set = Directory.Clone ();
			var order = new List<NRecord> ();
			Action<NRecord> walk = null;
			walk = r => {
				for (; r != null && !r.IsNull; r = r.Next) {
					if (order.Contains (r))
						return;
					order.Add (r);
					walk (r.Child);
				}
			};
			walk (FirstRoot);
			var items = order.Select (r => r.Data.Clone ()).ToList ();
			for (int i = 0; i < items.Count; i++)
				items [i].Offset = 0x100 + 16 * i;   // positions stand for the items until the set is written
			Action<NDataSet, int, NRecord> offset = (d, tag, target) => d.Write (0x0004, 0, tag, "UL").SetDouble (0, target == null || !order.Contains (target) ? 0 : items [order.IndexOf (target)].Offset);
			for (int i = 0; i < items.Count; i++) {
				offset (items [i], 0x1400, order [i].Next);
				offset (items [i], 0x1420, order [i].Child);
				if (order [i].Referenced != null)
					offset (items [i], 0x1504, order [i].Referenced);
			}
			offset (set, 0x1200, FirstRoot);
			NRecord lastRoot = FirstRoot;
			while (lastRoot != null && lastRoot.Next != null)
				lastRoot = lastRoot.Next;
			offset (set, 0x1202, lastRoot);
			set.Tags [(0x0004, 0, 0x1220)] = new TagValue { Value = new Buffer ("SQ"), Items = items };
			return set;
		}
	}
}
