// Stand-in for the com.solteno.dicom Java classes: SWIG proxies that hold their native object's
// pointer (swigCPtr) and whether they own it (swigCMemOwn), and forward each call to soltenoJNI.
// Only the members that the binding library calls are here.
using System;
using System.Linq;

namespace com.solteno.dicom
{
	public class BaseStream
	{
		private long swigCPtr;
		protected bool swigCMemOwn;
		protected internal BaseStream (long cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = cPtr; }
		protected internal static long getCPtr (BaseStream obj) { return obj == null ? 0 : obj.swigCPtr; }

		public virtual void delete ()
		{
			if (swigCPtr != 0) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					soltenoJNI.delete_BaseStream (swigCPtr);
				}
				swigCPtr = 0;
			}
		}
	}

	public class Stream : BaseStream
	{
		private long swigCPtr;
		protected internal Stream (long cPtr, bool cMemoryOwn) : base (soltenoJNI.Stream_SWIGUpcast (cPtr), cMemoryOwn) { swigCPtr = cPtr; }
		protected internal static long getCPtr (Stream obj) { return obj == null ? 0 : obj.swigCPtr; }
		public Stream () : this (soltenoJNI.new_Stream__SWIG_0 (), true) { }
		public Stream (Stream right) : this (soltenoJNI.new_Stream__SWIG_1 (getCPtr (right), right), true) { }

		public override void delete ()
		{
			if (swigCPtr != 0) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					soltenoJNI.delete_Stream (swigCPtr);
				}
				swigCPtr = 0;
			}
			base.delete ();
		}

		public Stream assign (Stream right) { return new Stream (soltenoJNI.Stream_assign (swigCPtr, this, getCPtr (right), right), false); }
		public void openFileRead (string fileName) { soltenoJNI.Stream_openFileRead (swigCPtr, this, fileName); }
		public void openFileWrite (string fileName) { soltenoJNI.Stream_openFileWrite (swigCPtr, this, fileName); }
	}

	public class StreamReader
	{
		private long swigCPtr;
		protected bool swigCMemOwn;
		protected internal StreamReader (long cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = cPtr; }
		protected internal static long getCPtr (StreamReader obj) { return obj == null ? 0 : obj.swigCPtr; }
		public StreamReader (BaseStream stream, int start, int length) : this (soltenoJNI.new_StreamReader__SWIG_0 (BaseStream.getCPtr (stream), stream, start, length), true) { }
		public StreamReader (BaseStream stream, int start) : this (soltenoJNI.new_StreamReader__SWIG_1 (BaseStream.getCPtr (stream), stream, start), true) { }
		public StreamReader (BaseStream stream) : this (soltenoJNI.new_StreamReader__SWIG_2 (BaseStream.getCPtr (stream), stream), true) { }

		public void delete ()
		{
			if (swigCPtr != 0) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					soltenoJNI.delete_StreamReader (swigCPtr);
				}
				swigCPtr = 0;
			}
		}
	}

	public class CodecFactory
	{
		public static DataSet load (StreamReader reader, int maxSizeBufferLoad)
		{
			long cPtr = soltenoJNI.CodecFactory_load (StreamReader.getCPtr (reader), reader, maxSizeBufferLoad);
			return cPtr == 0 ? null : new DataSet (cPtr, true);
		}
	}

	public class DataSet
	{
		private long swigCPtr;
		protected bool swigCMemOwn;
		protected internal DataSet (long cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = cPtr; }
		protected internal static long getCPtr (DataSet obj) { return obj == null ? 0 : obj.swigCPtr; }
		public DataSet () : this (soltenoJNI.new_DataSet__SWIG_0 (), true) { }
		public DataSet (DataSet right) : this (soltenoJNI.new_DataSet__SWIG_1 (getCPtr (right), right), true) { }

		public void delete ()
		{
			if (swigCPtr != 0) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					soltenoJNI.delete_DataSet (swigCPtr);
				}
				swigCPtr = 0;
			}
		}

		public DataSet assign (DataSet right) { return new DataSet (soltenoJNI.DataSet_assign (swigCPtr, this, getCPtr (right), right), false); }
		public string getDataType (int group, int order, int tag) { return soltenoJNI.DataSet_getDataType (swigCPtr, this, group, order, tag); }
		public string getDefaultDataType (int group, int order, int tag) { return soltenoJNI.DataSet_getDefaultDataType (swigCPtr, this, group, order, tag); }
		public double getDouble (int group, int order, int tag, int element) { return soltenoJNI.DataSet_getDouble (swigCPtr, this, group, order, tag, element); }
		public int getSignedLong (int group, int order, int tag, int element) { return soltenoJNI.DataSet_getSignedLong (swigCPtr, this, group, order, tag, element); }
		public int getUnsignedLong (int group, int order, int tag, int element) { return soltenoJNI.DataSet_getUnsignedLong (swigCPtr, this, group, order, tag, element); }
		public string getString (int group, int order, int tag, int element) { return soltenoJNI.DataSet_getString (swigCPtr, this, group, order, tag, element); }

		public Image getImage (int frame)
		{
			long cPtr = soltenoJNI.DataSet_getImage (swigCPtr, this, frame);
			return cPtr == 0 ? null : new Image (cPtr, true);
		}

		public DataSet getSequenceItem (int group, int order, int tag, int item)
		{
			long cPtr = soltenoJNI.DataSet_getSequenceItem (swigCPtr, this, group, order, tag, item);
			return cPtr == 0 ? null : new DataSet (cPtr, false);
		}

		public void setDouble (int group, int order, int tag, int element, double value, string dataType) { soltenoJNI.DataSet_setDouble__SWIG_0 (swigCPtr, this, group, order, tag, element, value, dataType); }
		public void setDouble (int group, int order, int tag, int element, double value) { soltenoJNI.DataSet_setDouble__SWIG_1 (swigCPtr, this, group, order, tag, element, value); }
		public void setSignedLong (int group, int order, int tag, int element, int value, string dataType) { soltenoJNI.DataSet_setSignedLong__SWIG_0 (swigCPtr, this, group, order, tag, element, value, dataType); }
		public void setSignedLong (int group, int order, int tag, int element, int value) { soltenoJNI.DataSet_setSignedLong__SWIG_1 (swigCPtr, this, group, order, tag, element, value); }
		public void setUnsignedLong (int group, int order, int tag, int element, int value, string dataType) { soltenoJNI.DataSet_setUnsignedLong__SWIG_0 (swigCPtr, this, group, order, tag, element, value, dataType); }
		public void setUnsignedLong (int group, int order, int tag, int element, int value) { soltenoJNI.DataSet_setUnsignedLong__SWIG_1 (swigCPtr, this, group, order, tag, element, value); }
		public void setString (int group, int order, int tag, int element, string value, string dataType) { soltenoJNI.DataSet_setString__SWIG_0 (swigCPtr, this, group, order, tag, element, value, dataType); }
		public void setString (int group, int order, int tag, int element, string value) { soltenoJNI.DataSet_setString__SWIG_1 (swigCPtr, this, group, order, tag, element, value); }
	}

	public class Image
	{
		public sealed class bitDepth
		{
			public static bitDepth depthU8 = new bitDepth ("depthU8", soltenoJNI.Image_depthU8_get ());
			public static bitDepth depthS8 = new bitDepth ("depthS8", soltenoJNI.Image_depthS8_get ());
			public static bitDepth depthU16 = new bitDepth ("depthU16", soltenoJNI.Image_depthU16_get ());
			public static bitDepth depthS16 = new bitDepth ("depthS16", soltenoJNI.Image_depthS16_get ());
			public static bitDepth depthU32 = new bitDepth ("depthU32", soltenoJNI.Image_depthU32_get ());
			public static bitDepth depthS32 = new bitDepth ("depthS32", soltenoJNI.Image_depthS32_get ());
			public static bitDepth endOfDepths = new bitDepth ("endOfDepths", soltenoJNI.Image_endOfDepths_get ());

			readonly string swigName;
			readonly int value;
			bitDepth (string name, int value) { swigName = name; this.value = value; }
			public int swigValue () { return value; }
			public override string ToString () { return swigName; }

			public static bitDepth swigToEnum (int value)
			{
				bitDepth d = new[] { depthU8, depthS8, depthU16, depthS16, depthU32, depthS32, endOfDepths }.FirstOrDefault (x => x.value == value);
				if (d == null)
					throw new ArgumentException ("No enum " + typeof (bitDepth) + " with value " + value);
				return d;
			}
		}

		private long swigCPtr;
		protected bool swigCMemOwn;
		protected internal Image (long cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = cPtr; }
		protected internal static long getCPtr (Image obj) { return obj == null ? 0 : obj.swigCPtr; }
		public Image () : this (soltenoJNI.new_Image__SWIG_0 (), true) { }
		public Image (Image right) : this (soltenoJNI.new_Image__SWIG_1 (getCPtr (right), right), true) { }

		public void delete ()
		{
			if (swigCPtr != 0) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					soltenoJNI.delete_Image (swigCPtr);
				}
				swigCPtr = 0;
			}
		}

		public Image assign (Image right) { return new Image (soltenoJNI.Image_assign (swigCPtr, this, getCPtr (right), right), false); }

		public DataHandler create (int sizeX, int sizeY, bitDepth depth, string colorSpace, int highBit)
		{
			return new DataHandler (soltenoJNI.Image_create (swigCPtr, this, sizeX, sizeY, depth.swigValue (), colorSpace, highBit), true);
		}

		public DataHandler getDataHandler (bool write) { return new DataHandler (soltenoJNI.Image_getDataHandler (swigCPtr, this, write), true); }
		public int getChannelsNumber () { return soltenoJNI.Image_getChannelsNumber (swigCPtr, this); }
		public string getColorSpace () { return soltenoJNI.Image_getColorSpace (swigCPtr, this); }
		public bitDepth getDepth () { return bitDepth.swigToEnum (soltenoJNI.Image_getDepth (swigCPtr, this)); }
		public int getHighBit () { return soltenoJNI.Image_getHighBit (swigCPtr, this); }
		public void setHighBit (int highBit) { soltenoJNI.Image_setHighBit (swigCPtr, this, highBit); }
		public int getSizeX () { return soltenoJNI.Image_getSizeX (swigCPtr, this); }
		public int getSizeY () { return soltenoJNI.Image_getSizeY (swigCPtr, this); }
		public double getSizeMmX () { return soltenoJNI.Image_getSizeMmX (swigCPtr, this); }
		public double getSizeMmY () { return soltenoJNI.Image_getSizeMmY (swigCPtr, this); }
		public void setSizeMm (double sizeX, double sizeY) { soltenoJNI.Image_setSizeMm (swigCPtr, this, sizeX, sizeY); }
	}

	public class DataHandler
	{
		private long swigCPtr;
		protected bool swigCMemOwn;
		protected internal DataHandler (long cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = cPtr; }
		protected internal static long getCPtr (DataHandler obj) { return obj == null ? 0 : obj.swigCPtr; }

		public string getDataType () { return soltenoJNI.DataHandler_getDataType (swigCPtr, this); }
		public int getSize () { return soltenoJNI.DataHandler_getSize (swigCPtr, this); }
		public int getSignedLong (int index) { return soltenoJNI.DataHandler_getSignedLong (swigCPtr, this, index); }
	}
}
