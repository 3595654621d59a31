// Stand-in for the com.solteno.dicom Java classes (continued): transforms, bitmaps, DICOMDIR and
// memory, as SWIG proxies over soltenoJNI. Only the members that the binding library calls are here.
using System;

namespace com.solteno.dicom
{
	public class Transform
	{
		private long swigCPtr;
		protected bool swigCMemOwn;
		protected internal Transform (long cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = cPtr; }
		protected internal static long getCPtr (Transform obj) { return obj == null ? 0 : obj.swigCPtr; }
		public Transform (Transform right) : this (soltenoJNI.new_Transform (getCPtr (right), right), true) { }

		public virtual void delete ()
		{
			if (swigCPtr != 0) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					soltenoJNI.delete_Transform (swigCPtr);
				}
				swigCPtr = 0;
			}
		}

		public Transform assign (Transform right) { return new Transform (soltenoJNI.Transform_assign (swigCPtr, this, getCPtr (right), right), false); }
		public bool isEmpty () { return soltenoJNI.Transform_isEmpty (swigCPtr, this); }

		public Image allocateOutputImage (Image input, int width, int height)
		{
			return new Image (soltenoJNI.Transform_allocateOutputImage (swigCPtr, this, Image.getCPtr (input), input, width, height), true);
		}

		public void runTransform (Image input, int left, int top, int width, int height, Image output, int outLeft, int outTop)
		{
			soltenoJNI.Transform_runTransform (swigCPtr, this, Image.getCPtr (input), input, left, top, width, height, Image.getCPtr (output), output, outLeft, outTop);
		}
	}

	/// <summary>
	/// TransformsChain has no delete of its own here, so its own pointer stays set after delete;
	/// SWIG's Java proxies give each derived class a delete that clears it.
	/// </summary>
	public class TransformsChain : Transform
	{
		private long swigCPtr;
		protected internal TransformsChain (long cPtr, bool cMemoryOwn) : base (soltenoJNI.TransformsChain_SWIGUpcast (cPtr), cMemoryOwn) { swigCPtr = cPtr; }
		protected internal static long getCPtr (TransformsChain obj) { return obj == null ? 0 : obj.swigCPtr; }
		public TransformsChain () : this (soltenoJNI.new_TransformsChain (), true) { }
		public void addTransform (Transform transform) { soltenoJNI.TransformsChain_addTransform (swigCPtr, this, Transform.getCPtr (transform), transform); }
	}

	public class ModalityVOILUT : Transform
	{
		private long swigCPtr;
		protected internal ModalityVOILUT (long cPtr, bool cMemoryOwn) : base (soltenoJNI.ModalityVOILUT_SWIGUpcast (cPtr), cMemoryOwn) { swigCPtr = cPtr; }
		protected internal static long getCPtr (ModalityVOILUT obj) { return obj == null ? 0 : obj.swigCPtr; }
		public ModalityVOILUT (DataSet dataSet) : this (soltenoJNI.new_ModalityVOILUT (DataSet.getCPtr (dataSet), dataSet), true) { }
	}

	public class VOILUT : Transform
	{
		private long swigCPtr;
		protected internal VOILUT (long cPtr, bool cMemoryOwn) : base (soltenoJNI.VOILUT_SWIGUpcast (cPtr), cMemoryOwn) { swigCPtr = cPtr; }
		protected internal static long getCPtr (VOILUT obj) { return obj == null ? 0 : obj.swigCPtr; }
	}

	public class Memory
	{
		private long swigCPtr;
		protected bool swigCMemOwn;
		protected internal Memory (long cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = cPtr; }
		protected internal static long getCPtr (Memory obj) { return obj == null ? 0 : obj.swigCPtr; }
	}

	public class DrawBitmap
	{
		private long swigCPtr;
		protected bool swigCMemOwn;
		protected internal DrawBitmap (long cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = cPtr; }
		protected internal static long getCPtr (DrawBitmap obj) { return obj == null ? 0 : obj.swigCPtr; }
		public DrawBitmap (Image image, TransformsChain chain) : this (soltenoJNI.new_DrawBitmap__SWIG_1 (Image.getCPtr (image), image, TransformsChain.getCPtr (chain), chain), true) { }
		public DrawBitmap (DrawBitmap right) : this (soltenoJNI.new_DrawBitmap__SWIG_0 (getCPtr (right), right), true) { }

		public void delete ()
		{
			if (swigCPtr != 0) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					soltenoJNI.delete_DrawBitmap (swigCPtr);
				}
				swigCPtr = 0;
			}
		}

		public DrawBitmap assign (DrawBitmap right) { return new DrawBitmap (soltenoJNI.DrawBitmap_assign (swigCPtr, this, getCPtr (right), right), false); }

		public int getBitmap (int totalWidth, int totalHeight, int left, int top, int right, int bottom, int[] buffer, int bufferSize)
		{
			return soltenoJNI.DrawBitmap_getBitmap__SWIG_0 (swigCPtr, this, totalWidth, totalHeight, left, top, right, bottom, buffer, bufferSize);
		}

		public Memory getBitmap (int totalWidth, int totalHeight, int left, int top, int right, int bottom, Memory reuse)
		{
			long cPtr = soltenoJNI.DrawBitmap_getBitmap__SWIG_1 (swigCPtr, this, totalWidth, totalHeight, left, top, right, bottom, Memory.getCPtr (reuse), reuse);
			return cPtr == Memory.getCPtr (reuse) ? reuse : new Memory (cPtr, true);
		}
	}

	public class DicomDir
	{
		private long swigCPtr;
		protected bool swigCMemOwn;
		protected internal DicomDir (long cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = cPtr; }
		protected internal static long getCPtr (DicomDir obj) { return obj == null ? 0 : obj.swigCPtr; }
		public DicomDir (DataSet dataSet) : this (soltenoJNI.new_DicomDir (DataSet.getCPtr (dataSet), dataSet), true) { }

		public void delete ()
		{
			if (swigCPtr != 0) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					soltenoJNI.delete_DicomDir (swigCPtr);
				}
				swigCPtr = 0;
			}
		}

		public DataSet getDirectoryDataSet () { return new DataSet (soltenoJNI.DicomDir_getDirectoryDataSet (swigCPtr, this), false); }
		public DirectoryRecord getNewRecord () { return new DirectoryRecord (soltenoJNI.DicomDir_getNewRecord (swigCPtr, this), true); }
		public DirectoryRecord getFirstRootRecord () { return new DirectoryRecord (soltenoJNI.DicomDir_getFirstRootRecord (swigCPtr, this), true); }
		public void setFirstRootRecord (DirectoryRecord record) { soltenoJNI.DicomDir_setFirstRootRecord (swigCPtr, this, DirectoryRecord.getCPtr (record), record); }
		public DataSet buildDataSet () { return new DataSet (soltenoJNI.DicomDir_buildDataSet (swigCPtr, this), true); }
	}

	public class DirectoryRecord
	{
		private long swigCPtr;
		protected bool swigCMemOwn;
		protected internal DirectoryRecord (long cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = cPtr; }
		protected internal static long getCPtr (DirectoryRecord obj) { return obj == null ? 0 : obj.swigCPtr; }
		public DirectoryRecord () : this (soltenoJNI.new_DirectoryRecord__SWIG_0 (), true) { }
		public DirectoryRecord (DirectoryRecord right) : this (soltenoJNI.new_DirectoryRecord__SWIG_1 (getCPtr (right), right), true) { }

		public void delete ()
		{
			if (swigCPtr != 0) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					soltenoJNI.delete_DirectoryRecord (swigCPtr);
				}
				swigCPtr = 0;
			}
		}

		public DirectoryRecord assign (DirectoryRecord right) { return new DirectoryRecord (soltenoJNI.DirectoryRecord_assign (swigCPtr, this, getCPtr (right), right), false); }
		public bool isNull () { return soltenoJNI.DirectoryRecord_isNull (swigCPtr, this); }
		public DataSet getRecordDataSet () { return new DataSet (soltenoJNI.DirectoryRecord_getRecordDataSet (swigCPtr, this), false); }
		public string getTypeString () { return soltenoJNI.DirectoryRecord_getTypeString (swigCPtr, this); }
		public void setTypeString (string type) { soltenoJNI.DirectoryRecord_setTypeString (swigCPtr, this, type); }
		public string getFilePart (int part) { return soltenoJNI.DirectoryRecord_getFilePart (swigCPtr, this, part); }
		public void setFilePart (int part, string name) { soltenoJNI.DirectoryRecord_setFilePart (swigCPtr, this, part, name); }
		public DirectoryRecord getNextRecord () { return new DirectoryRecord (soltenoJNI.DirectoryRecord_getNextRecord (swigCPtr, this), true); }
		public DirectoryRecord getFirstChildRecord () { return new DirectoryRecord (soltenoJNI.DirectoryRecord_getFirstChildRecord (swigCPtr, this), true); }
		public DirectoryRecord getReferencedRecord () { return new DirectoryRecord (soltenoJNI.DirectoryRecord_getReferencedRecord (swigCPtr, this), true); }
		public void setNextRecord (DirectoryRecord record) { soltenoJNI.DirectoryRecord_setNextRecord (swigCPtr, this, getCPtr (record), record); }
		public void setFirstChildRecord (DirectoryRecord record) { soltenoJNI.DirectoryRecord_setFirstChildRecord (swigCPtr, this, getCPtr (record), record); }
		public void setReferencedRecord (DirectoryRecord record) { soltenoJNI.DirectoryRecord_setReferencedRecord (swigCPtr, this, getCPtr (record), record); }
	}
}
