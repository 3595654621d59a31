// The binding library's example: loads a DICOM file, prints a few tags and the image's size, draws
// the image to a bitmap through its modality transform and prints a checksum of the pixels.
using System;
using Com.Solteno.Dicom;

static class BindingExample
{
	static int Main (string[] args)
	{
		if (args.Length < 1) {
			Console.Error.WriteLine ("usage: dotnet run --project example/Binding -- FILE.dcm");
			return 2;
		}
		Java.Lang.JavaSystem.LoadLibrary ("solteno_lib");
		var stream = new Stream ();
		stream.OpenFileRead (args [0]);
		DataSet dataSet = CodecFactory.Load (new StreamReader (stream), 0x100);
		Console.WriteLine ("Patient:  " + dataSet.GetString (0x0010, 0, 0x0010, 0));
		Console.WriteLine ("Modality: " + dataSet.GetString (0x0008, 0, 0x0060, 0));

		Image image = dataSet.GetImage (0);
		Console.WriteLine ("Image:    " + image.SizeX + " x " + image.SizeY + ", " + image.ColorSpace + ", high bit " + image.HighBit);

		var chain = new TransformsChain ();
		chain.AddTransform (new ModalityVOILUT (dataSet));
		var draw = new DrawBitmap (image, chain);
		var pixels = new int [image.SizeX * image.SizeY];
		draw.GetBitmap (image.SizeX, image.SizeY, 0, 0, image.SizeX, image.SizeY, pixels, pixels.Length);
		uint checksum = 0;
		foreach (int p in pixels)
			checksum = checksum * 31 + (uint)p;
		Console.WriteLine ("Bitmap:   " + pixels.Length + " pixels, checksum " + checksum.ToString ("x8"));
		return 0;
	}
}
