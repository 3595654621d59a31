/*
 * Loads a DICOM or ACR-NEMA image and keeps its samples and header values in public fields. It
 * renders the current frame into an RGBA byte buffer through a window level and width.
 * InitializeDicom loads the tag dictionary that GetDICOMInfo walks to list header values.
 * OpenDicomFile parses the file, decodes multi-fragment pixel data with the Com.Solteno.Dicom
 * codec and reads image and patient tags. It unpacks samples into data8 or data16, can gather the
 * same series from the file's directory, and then renders. The window methods set level and width
 * and call UpdateImage; UpdateFrameIndex only moves the frame offset, so callers render
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using openDicom.File;
using openDicom.Registry;
using openDicom.DataStructure;
using openDicom.DataStructure.DataSet;
using openDicom.DataStructure.Sequence;
using Android.Graphics;
using Android.Util;
using Com.Solteno.Dicom;
using openDicom.Encoding;

namespace DirectView
{
    public class DICOMUtils
    {
        /// <summary>
        /// A named display window; Level and Width are in the same rescaled units UpdateImage
        /// computes from stored samples, value × rescaleSlope + rescaleIntercept.
        /// </summary>
        public class WindowPreset
        {
            public string Name;
            public float Level;
            public float Width;
            public WindowPreset(string name, float level, float width)
            {
                Name = name;
                Level = level;
                Width = width;
            }
        };
        /// <summary>
        /// Pairs a series file path with the key the series list is sorted by: its parsed slice
        /// location, or its discovery order when the file has no slice location tag.
        /// </summary>
        public class FilenameWithSliceLocation
        {
            public string Filename;
            public float SliceLocation;
            public FilenameWithSliceLocation(string filename, float location)
            {
                Filename = filename;
                SliceLocation = location;
            }
        };

        /// <summary>
        /// The current parsed file, assigned once a load passes the pixel-data checks; GetDICOMInfo
        /// returns empty lists while it is null.
        /// </summary>
        private AcrNemaFile file;
        /// <summary>
        /// Path actually read: the result of AndroidUtils.FileFromAssets when loading from assets,
        /// otherwise the given filename; series scanning looks in its directory.
        /// </summary>
        private String dcmFilename;
        /// <summary>
        /// Path of the last load that completed; OpenDicomFile clears it on entry and sets it just
        /// before returning true, so a failed load is never taken as already loaded.
        /// </summary>
        private String loadedFilename;
        private DataElementDictionary elementDic = new DataElementDictionary();
        private UidDictionary uidDic = new UidDictionary();

        public int bitsAllocated = 16;
        public int bitsStored = 12;
        /// <summary>
        /// Reset to 0 on each load; rendering locates the frame through frameIndex instead.
        /// </summary>
        public int currentFrame;
        /// <summary>
        /// Element offset of the current frame within data8 or data16, not a frame number: width ×
        /// height × samplesPerPixel × frame. For example, the third frame of a 512 × 512
        /// single-sample image starts at 524288.
        /// </summary>
        public int frameIndex;
        public int numberOfFrames = 1;
        public int width = 512;
        public int height = 512;
        /// <summary>
        /// Row stride in pixels of rgba: width rounded up to a power of two, e.g. 300 → 512.
        /// </summary>
        public int widthPowerOf2 = 512;
        /// <summary>
        /// Unpacked samples with all frames back to back; a load fills data8 when bitsAllocated ≤ 8
        /// and data16 when it is from 9 to 16.
        /// </summary>
        public byte[] data8;
        public ushort[] data16;
        /// <summary>
        /// Rendered output, 4 bytes per pixel in R, G, B, A order, widthPowerOf2 × height pixels,
        /// replaced by a new array on each UpdateImage call.
        /// </summary>
        public byte[] rgba;
        public float rescaleSlope = 1.0f;
        public float rescaleIntercept = 0.0f;
        /// <summary>
        /// Current display window; UpdateImage maps level − width/2 to 0 and level + width/2 to
        /// 255.
        /// </summary>
        public float windowLevel = 127.5f;
        public float windowWidth = 255.0f;
        /// <summary>
        /// True when the loaded header gave both a window center and width that parse, stored in
        /// the two fields below.
        /// </summary>
        public bool defaultWindow = true;
        public float defaultWindowLevel = 127.5f;
        public float defaultWindowWidth = 255.0f;
        public int samplesPerPixel = 1;
        public int pixelRepresentation;
        /// <summary>
        /// Keeps the bits up to and including the header's high bit; high bit 11 gives 0x0FFF.
        /// </summary>
        public int bitsMask;
        /// <summary>
        /// Left shift that moves the high bit to bit 15 so a cast to short sign-extends it; high
        /// bit 11 gives 4.
        /// </summary>
        private int signShift;
        public string photometricInterpretation = "RGB";
        public int planarConfiguration;
        /// <summary>
        /// Palette built from the palette LUT tags, or null when they are absent or disagree;
        /// indexed by the masked 8-bit sample.
        /// </summary>
        public Color[] LUT;

        public String seriesInstanceUID;
        /// <summary>
        /// Position of the loaded file in the sorted seriesFilenames. It is -1 if no entry matches
        /// dcmFilename exactly, and 0 when the series has fewer than two files.
        /// </summary>
        public int currentFilenameIndex;
        /// <summary>
        /// Files sharing the loaded file's series UID, sorted by SliceLocation ascending; rebuilt
        /// on every load that does not bypass the series check.
        /// </summary>
        public List<FilenameWithSliceLocation> seriesFilenames = new List<FilenameWithSliceLocation>();

        public String patientName = "";
        public String patientID = "";
        public String patientBirth = "";
        public String patientSex = "";
        public String modality = "";
        public String manufacturer = "";
        public String institution = "";

        public DICOMUtils()
        {
        }


        // Preset Window List
        public static List<WindowPreset> windowPresets = new List<WindowPreset> 
        {
            new WindowPreset("Adbomen", 60, 400),
            new WindowPreset("Angio", 300, 600),
            new WindowPreset("Bone", 300, 1500),
            new WindowPreset("Brain", 40, 80),
            new WindowPreset("Chest", 40, 400),
            new WindowPreset("Lung", -400, 1500),
        };

        /// <summary>
        /// Returns preset names in list order; UseWindowPreset finds a preset by exact match
        /// against these names.
        /// </summary>
        public static List<String> GetWindowPresetsNames()
        {
            List <String> names = new List<string>();
            foreach (WindowPreset preset in windowPresets)
            {
                names.Add(preset.Name);
            }
            return names;
        }

        /// <summary>
        /// Must run before GetDICOMInfo, which walks elementDic; both dictionaries are read in the
        /// library's binary dictionary format.
        /// </summary>
        public void InitializeDicom()
        {
            // Copy the dictionary file from /assets folder to a folder accessible by the Mono Framework
            string dicFileName = AndroidUtils.FileFromAssets("dicom-elements-2007.dic");
            elementDic.LoadFrom(dicFileName, DictionaryFileFormat.BinaryFile);
            string dicUIDFileName = AndroidUtils.FileFromAssets("dicom-uids-2007.dic");
            uidDic.LoadFrom(dicUIDFileName, DictionaryFileFormat.BinaryFile);
        }

        /// <summary>
        /// Builds two parallel lists in dictionary order, so index i of dicomTag labels index i of
        /// dicomInfo, as DICOMInfoActivity expects. A value of length 0 shows as empty and one of
        /// up to 90 bytes as the element's first value. A longer value shows as its byte length in
        /// brackets, e.g. "[524288]".
        /// </summary>
        public void GetDICOMInfo(out List<string> dicomTag, out List<string> dicomInfo)
        {
            dicomTag = new List<string>();
            dicomInfo = new List<string>();
            if (file == null)
                return;

            // Walking the dictionary rather than the data set means tags the dictionary lacks are
            // not listed.
            DataElementDictionaryEntry[] entries = elementDic.ToArray();
            foreach (DataElementDictionaryEntry entry in entries)
            {
                if (file.DataSet.Contains(entry.Tag))
                {
                    DataElement el = file.DataSet[entry.Tag];
                    dicomTag.Add(entry.Tag.ToString() + entry.Description);
                    if (el.ValueLength.Value <= 0)
                    {
                        dicomInfo.Add("");
                    }
                    else if (el.ValueLength.Value <= 90)
                    {
                        dicomInfo.Add(el.Value[0].ToString());
                    }
                    else
                    {
                        dicomInfo.Add("[" + el.ValueLength.Value + "]");
                    }
                }
            }
        }

        /// <summary>
        /// Checks that the pixel buffer holds enough samples for every frame before anything
        /// indexes it by width and height. Bytes convert to samples by bitsAllocated: one per byte
        /// up to 8 bits, with three samples per pixel for 8-bit color. Packed 12 bits put two
        /// samples in three bytes, and up to 16 bits take two bytes per sample. For example, 512 ×
        /// 512 at 16 bits with 2 frames needs 524288 samples, so at least 1048576 bytes.
        /// Allocations above 16 bits are not measured and pass.
        /// </summary>
        private bool PixelDataCoversImage(int pixelDataLength)
        {
            if (width < 0 || height < 0)
                return false;
            int samples = (bitsAllocated <= 8 && samplesPerPixel == 3) ? 3 : 1;
            // long arithmetic keeps large dimensions from overflowing int; a frame count of 0 or
            // less counts as one frame.
            long required = (long)width * height * samples * Math.Max(numberOfFrames, 1);
            long available;
            if (bitsAllocated <= 8)
                available = pixelDataLength;
            else if (bitsAllocated == 12)
                available = (long)pixelDataLength * 8 / 12;
            else if (bitsAllocated <= 16)
                available = pixelDataLength / 2;
            else
                return true;
            return required <= available;
        }

        /// <summary>
        /// Smallest power of two not below v, found by doubling from 1: 300 → 512, 512 → 512, and 1
        /// for any v ≤ 1.
        /// </summary>
        private int GetPowerOf2(int v)
        {
            int power = 1;
            while (power < v)
            {
                power *= 2;
            }
            return power;
        }

        /// <summary>
        /// Loads filename as the current image, returning false with a reason in info on failure.
        /// With bypassSeriesCheck false it rebuilds the series list and picks the header or auto
        /// window. With it true, as when stepping through a series, it keeps the series list and
        /// the current window. The same path as the last completed load returns true without
        /// rereading.
        /// </summary>
        public bool OpenDicomFile(String filename, bool fromAssets, bool bypassSeriesCheck, out String info)
        {
            info = null;
            if (filename == null)
            {
                info = "Empty filename!";
                return false;
            }
            if (loadedFilename == filename)
            {
                info = "Same file!";
                return true;
            }
            loadedFilename = null;
            // Asset names are resolved to a file path first because the parsers below open files
            // by path.
            dcmFilename = fromAssets ? AndroidUtils.FileFromAssets(filename) : filename;
            AcrNemaFile newFile = null;
            try
            {
                // The DICOM test comes first, so a file passing both tests opens as a DicomFile;
                // any exception while testing or parsing is reported as an unsupported file.
                bool isDicom = DicomFile.IsDicomFile(dcmFilename);
                bool isACRNEMA = AcrNemaFile.IsAcrNemaFile(dcmFilename);
                if (isDicom)
                {
                    newFile = new DicomFile(dcmFilename);
                }
                else if (isACRNEMA)
                {
                    newFile = new AcrNemaFile(dcmFilename);
                }
                else
                {
                    info = "Not a supported DICOM file.";
                    return false;
                }
            }
            catch (Exception e)
            {
                info = "Not a supported DICOM file:" + e.Message;
                Log.Error("SectionView", "Failed to load image:" + e.Message);
                return false;
            }

            if (newFile.HasPixelData)
            {
                // Get pixel data and decompress if it is JPEG or RLE
                byte[] pixelData = null;
                byte[][] pixelDataArray = newFile.PixelData.ToBytesArray();
                // More than one pixel-data fragment is taken as encapsulated data to decode; a
                // single non-empty fragment is used directly as raw samples.
                bool isJpegOrRLECompression = pixelDataArray.Length > 1;
                if (newFile.PixelData.IsJpeg || isJpegOrRLECompression)
                {
                    info = "JPG is not supported!";
                    
                    // The file is read again through the Com.Solteno.Dicom codec, which decodes
                    // each frame into a data handler of samples.
                    Com.Solteno.Dicom.Stream stream = new Com.Solteno.Dicom.Stream();
                    stream.OpenFileRead(dcmFilename);
                    Com.Solteno.Dicom.DataSet dataSet = CodecFactory.Load(new Com.Solteno.Dicom.StreamReader(stream), 0x100);

                    // This local count shadows the field and comes from tag (0028,0008) through
                    // the codec; 0 or a missing value means one frame.
                    int numberOfFrames = dataSet.GetSignedLong(0x0028, 0, 0x0008, 0);
                    if (numberOfFrames <= 0)
                        numberOfFrames = 1;
                    bool first = true;
                    for (int n = 0; n < numberOfFrames; n++)
                    {
                        Com.Solteno.Dicom.Image jpgImage = dataSet.GetImage(n);
                        DataHandler dataHandler = jpgImage.GetDataHandler(false);
                        // Each frame's samples are copied out one at a time and appended at frame
                        // × frame size. The buffer is sized from the first frame, so every frame
                        // must hold that many samples. 8-bit types take one byte per sample, and
                        // US and SS take two bytes in memory order. For example, 3 US frames of
                        // 262144 samples need 1572864 bytes, with frame 2 at byte 1048576.
                        if (dataHandler.DataType == "OB" || dataHandler.DataType == "SB")
                        {
                            byte[] data = new byte[dataHandler.Size];
                            for (int i = 0; i < dataHandler.Size; i++)
                            {
                                data[i] = (byte)dataHandler.GetSignedLong(i);
                            }
                            if (first)
                            {
                                pixelData = new byte[dataHandler.Size * numberOfFrames];
                                first = false;
                            }
                            Buffer.BlockCopy(data, 0, pixelData, dataHandler.Size * n, dataHandler.Size);
                        }
                        else if (dataHandler.DataType == "US")
                        {
                            ushort[] data = new ushort[dataHandler.Size];
                            for (int i = 0; i < dataHandler.Size; i++)
                            {
                                data[i] = (ushort)dataHandler.GetSignedLong(i);
                            }
                            if (first)
                            {
                                pixelData = new byte[dataHandler.Size * 2 * numberOfFrames];
                                first = false;
                            }
                            Buffer.BlockCopy(data, 0, pixelData, dataHandler.Size * 2 * n, dataHandler.Size * 2);
                        }
                        else if (dataHandler.DataType == "SS")
                        {
                            short[] data = new short[dataHandler.Size];
                            for (int i = 0; i < dataHandler.Size; i++)
                            {
                                data[i] = (short)dataHandler.GetSignedLong(i);
                            }
                            if (first)
                            {
                                pixelData = new byte[dataHandler.Size * 2 * numberOfFrames];
                                first = false;
                            }
                            Buffer.BlockCopy(data, 0, pixelData, dataHandler.Size * 2 * n, dataHandler.Size * 2);
                        }
                        else
                        {
                            // Any other sample type abandons the load before file or the image
                            // fields change.
                            info = "No pixel data!";
                            return false;
                        }
                        
                    }
                }
                else if (pixelDataArray.Length > 0 && pixelDataArray[0].Length > 0)
                {
                    pixelData = pixelDataArray[0];
                }
                else
                {
                    info = "No pixel data!";
                    return false;
                }
                // pixelData is set here, since the decode loop either fills it from the first
                // frame or returns; this rejects an empty first frame.
                if (pixelData.Length <= 0)
                {
                    info = "No image frame!";
                    return false;
                }
                // From here the new file is current and its header replaces the image fields. Each
                // field is reset to its default before its tag is read, so values from the
                // previous file never carry over.
                file = newFile;
                width = file.PixelData.Columns;
                height = file.PixelData.Rows;
                widthPowerOf2 = GetPowerOf2(width);
                bitsAllocated = file.PixelData.BitsAllocated;
                bitsStored = file.PixelData.BitsStored;
                // Builds a mask of the low HighBit + 1 bits: high bit 11 gives -1 << 12 =
                // 0xFFFFF000, inverted to 0x00000FFF.
                bitsMask = -1;
                bitsMask <<= file.PixelData.HighBit + 1;
                bitsMask = ~bitsMask;
                // Shift that puts the high bit at bit 15 for sign extension through short; high
                // bit 11 gives 4 and high bit 15 gives 0.
                signShift = 15 - file.PixelData.HighBit;
                Tag numberOfFramesTag = new Tag("0028", "0008");
                Tag defaultWindowCenter = new Tag("0028", "1050");
                Tag defaultWindowWidthTag = new Tag("0028", "1051");
                Tag rescaleInterceptTag = new Tag("0028", "1052");
                Tag rescaleSlopeTag = new Tag("0028", "1053");
                Tag pixelRepresentationTag = new Tag("0028", "0103");
                Tag samplesPerPixelTag = new Tag("0028", "0002");
                Tag photometricInterpretationTag = new Tag("0028", "0004");
                Tag planarConfigurationTag = new Tag("0028", "0006");
                Tag redPaletteColorLUTDescriptor = new Tag("0028", "1101");
                Tag greenPaletteColorLUTDescriptor = new Tag("0028", "1102");
                Tag bluePaletteColorLUTDescriptor = new Tag("0028", "1103");
                Tag redPaletteColorLUTData = new Tag("0028", "1201");
                Tag greenPaletteColorLUTData = new Tag("0028", "1202");
                Tag bluePaletteColorLUTData = new Tag("0028", "1203");

                Tag seriesUID = new Tag("0020", "000E");
                Tag sliceLocationTag = new Tag("0020", "1041");
                Tag patientNameTag = new Tag("0010", "0010");
                Tag patientIDTag = new Tag("0010", "0020");
                Tag patientBirthTag = new Tag("0010", "0030");
                Tag patientSexTag = new Tag("0010", "0040");
                Tag modalityTag = new Tag("0008", "0060");
                Tag manufacturerTag = new Tag("0008", "0070");
                Tag institutionTag = new Tag("0008", "0080");

                DataElement el;

                // Patient and equipment strings take the element's first value, or stay empty when
                // the tag is missing.
                patientName = "";
                if (file.DataSet.Contains(patientNameTag))
                {
                    el = file.DataSet[patientNameTag];
                    patientName = el.Value[0].ToString();
                }

                patientID = "";
                if (file.DataSet.Contains(patientIDTag))
                {
                    el = file.DataSet[patientIDTag];
                    patientID = el.Value[0].ToString();
                }

                patientBirth = "";
                if (file.DataSet.Contains(patientBirthTag))
                {
                    el = file.DataSet[patientBirthTag];
                    patientBirth = el.Value[0].ToString();
                }

                patientSex = "";
                if (file.DataSet.Contains(patientSexTag))
                {
                    el = file.DataSet[patientSexTag];
                    patientSex = el.Value[0].ToString();
                }

                modality = "";
                if (file.DataSet.Contains(modalityTag))
                {
                    el = file.DataSet[modalityTag];
                    modality = el.Value[0].ToString();
                }

                manufacturer = "";
                if (file.DataSet.Contains(manufacturerTag))
                {
                    el = file.DataSet[manufacturerTag];
                    manufacturer = el.Value[0].ToString();
                }

                institution = "";
                if (file.DataSet.Contains(institutionTag))
                {
                    el = file.DataSet[institutionTag];
                    institution = el.Value[0].ToString();
                }

                numberOfFrames = 1;
                currentFrame = 0;
                frameIndex = 0;
                if (file.DataSet.Contains(numberOfFramesTag))
                {
                    el = file.DataSet[numberOfFramesTag];
                    String value = el.Value[0].ToString();
                    // TryParse writes 0 when it fails, which PixelDataCoversImage counts as one
                    // frame and UpdateFrameOrFilenameIndex treats as not multi-frame.
                    int.TryParse(value, out numberOfFrames);
                }
                rescaleSlope = 1.0f;
                rescaleIntercept = 0.0f;
                // Slope and intercept are read only as a pair; if either tag is missing, the
                // identity mapping of 1 and 0 stays.
                if (file.DataSet.Contains(rescaleSlopeTag) && file.DataSet.Contains(rescaleInterceptTag))
                {
                    el = file.DataSet[rescaleSlopeTag];
                    String value = el.Value[0].ToString();
                    float.TryParse(value, out rescaleSlope);
                    el = file.DataSet[rescaleInterceptTag];
                    value = el.Value[0].ToString();
                    float.TryParse(value, out rescaleIntercept);
                }
                // defaultWindow ends true only if both tags exist and both parse; &= keeps an
                // earlier failure from being overwritten by a later success.
                defaultWindow = false;
                if (file.DataSet.Contains(defaultWindowCenter) && file.DataSet.Contains(defaultWindowWidthTag))
                {
                    defaultWindow = true;
                    el = file.DataSet[defaultWindowCenter];
                    String value = el.Value[0].ToString();
                    defaultWindow &= float.TryParse(value, out defaultWindowLevel);
                    el = file.DataSet[defaultWindowWidthTag];
                    value = el.Value[0].ToString();
                    defaultWindow &= float.TryParse(value, out defaultWindowWidth);
                }
                pixelRepresentation = 0;
                if (file.DataSet.Contains(pixelRepresentationTag))
                {
                    el = file.DataSet[pixelRepresentationTag];
                    String value = el.Value[0].ToString();
                    int.TryParse(value, out pixelRepresentation);
                }

                samplesPerPixel = 1;
                if (file.DataSet.Contains(samplesPerPixelTag))
                {
                    el = file.DataSet[samplesPerPixelTag];
                    String value = el.Value[0].ToString();
                    int.TryParse(value, out samplesPerPixel);
                }

                // A missing tag means grayscale with low values dark. UpdateImage inverts only for
                // the exact string "MONOCHROME1" and uses the palette only for "PALETTE COLOR".
                photometricInterpretation = "MONOCHROME2";
                if (file.DataSet.Contains(photometricInterpretationTag))
                {
                    el = file.DataSet[photometricInterpretationTag];
                    String value = el.Value[0].ToString();
                    photometricInterpretation = value;
                }

                planarConfiguration = 0;
                if (file.DataSet.Contains(planarConfigurationTag))
                {
                    el = file.DataSet[planarConfigurationTag];
                    String value = el.Value[0].ToString();
                    int.TryParse(value, out planarConfiguration);
                }
                LUT = null;
                // A palette is built only when all three descriptors and all three data elements
                // are present.
                if (file.DataSet.Contains(redPaletteColorLUTDescriptor) && file.DataSet.Contains(greenPaletteColorLUTDescriptor) && file.DataSet.Contains(bluePaletteColorLUTDescriptor)
                    && file.DataSet.Contains(redPaletteColorLUTData) && file.DataSet.Contains(greenPaletteColorLUTData) && file.DataSet.Contains(bluePaletteColorLUTData))
                {
                    int r;
                    int g;
                    int b;
                    r = g = b = 0;
                    el = file.DataSet[redPaletteColorLUTDescriptor];
                    String value = el.Value[0].ToString();
                    // The first descriptor value is taken as the number of table entries; the
                    // three counts must agree and be nonzero.
                    int.TryParse(value, out r);
                    el = file.DataSet[greenPaletteColorLUTDescriptor];
                    value = el.Value[0].ToString();
                    int.TryParse(value, out g);
                    el = file.DataSet[bluePaletteColorLUTDescriptor];
                    value = el.Value[0].ToString();
                    int.TryParse(value, out b);
                    if (r == b && r == g && r != 0)
                    {
                        byte[] rd = null, gd = null, bd = null;
                        ushort[] r16 = null, g16 = null, b16 = null;
                        el = file.DataSet[redPaletteColorLUTData];
                        // Table data may come as 16-bit or 8-bit arrays. The byte tables are used
                        // when all three are byte arrays of the described length, otherwise the
                        // 16-bit tables under the same test; otherwise LUT stays null.
                        if (el.Value[0] is ushort[])
                            r16 = el.Value[0] as ushort[];
                        else if (el.Value[0] is byte[])
                            rd = el.Value[0] as byte[];
                        el = file.DataSet[greenPaletteColorLUTData];
                        if (el.Value[0] is ushort[])
                            g16 = el.Value[0] as ushort[];
                        else if (el.Value[0] is byte[])
                            gd = el.Value[0] as byte[];
                        el = file.DataSet[bluePaletteColorLUTData];
                        if (el.Value[0] is ushort[])
                            b16 = el.Value[0] as ushort[];
                        else if (el.Value[0] is byte[])
                            bd = el.Value[0] as byte[];
                        if (rd != null && gd != null && bd != null
                            && rd.Length == r && gd.Length == g && bd.Length == b)
                        {
                            LUT = new Color[r];
                            for (int i = 0; i < LUT.Length; i++)
                            {
                                LUT[i].R = rd[i];
                                LUT[i].G = gd[i];
                                LUT[i].B = bd[i];
                                LUT[i].A = 255;
                            }
                        }
                        else if (r16 != null && g16 != null && b16 != null 
                            && r16.Length == r && g16.Length == g && b16.Length == b)
                        {
                            LUT = new Color[r];
                            for (int i = 0; i < LUT.Length; i++)
                            {
                                // 16-bit entries keep their high byte: 0xFF00 / 256 = 255 and
                                // 0x80FF / 256 = 128.
                                LUT[i].R = (byte)(r16[i] / 256);
                                LUT[i].G = (byte)(g16[i] / 256);
                                LUT[i].B = (byte)(b16[i] / 256);
                                LUT[i].A = 255;
                            }
                        }
                    }
                }

                // On a mismatch the dimensions and sample arrays are cleared so nothing later
                // indexes past the pixel data. loadedFilename stays null, so the next call rereads
                // the file.
                if (!PixelDataCoversImage(pixelData.Length))
                {
                    data8 = null;
                    data16 = null;
                    width = 0;
                    height = 0;
                    widthPowerOf2 = 1;
                    numberOfFrames = 1;
                    info = "Image size does not match pixel data!";
                    return false;
                }

                // The series lookup runs only on a fresh open; a neighbour reopened with
                // bypassSeriesCheck keeps the list and index built for the first file.
                if (!bypassSeriesCheck)
                { 
                    seriesInstanceUID = null;
                    currentFilenameIndex = 0;
                    seriesFilenames.Clear();
                    if (file.DataSet.Contains(seriesUID))
                    {
                        el = file.DataSet[seriesUID];
                        String value = el.Value[0].ToString();
                        seriesInstanceUID = value;

                        seriesFilenames.Clear();
                        List<FilenameWithSliceLocation> tempList = new List<FilenameWithSliceLocation>();
                        // Every file in the directory is parsed and compared by series UID, one
                        // full parse per file.
                        String containDirectory = System.IO.Path.GetDirectoryName(dcmFilename);
                        String[] files = Directory.GetFiles(containDirectory);
                        float cnt = 0;
                        foreach (String f in files)
                        {
                            // Files that throw while being read are skipped by the empty catch, so
                            // one unreadable file does not stop the scan.
                            try
                            {
                                bool isDicomOrACRNEMA = DicomFile.IsDicomFile(f) || AcrNemaFile.IsAcrNemaFile(f);
                                if (!isDicomOrACRNEMA)
                                    continue;
                                AcrNemaFile df = DicomFile.IsDicomFile(f) ? new DicomFile(f) : new AcrNemaFile(f);
                                openDicom.DataStructure.DataSet.DataSet ds = df.DataSet;
                                bool hasUID = ds.Contains(seriesUID);
                                bool hasLocation = ds.Contains(sliceLocationTag);
                                // Series files with a parsable slice location go to
                                // seriesFilenames. Those without the location tag go to tempList,
                                // numbered 0, 1, 2 in directory order. A file whose location fails
                                // to parse goes into neither list.
                                if (hasUID && hasLocation)
                                {
                                    el = ds[seriesUID];
                                    value = el.Value[0].ToString();
                                    if (value != seriesInstanceUID)
                                        continue;
                                    el = ds[sliceLocationTag];
                                    value = el.Value[0].ToString();
                                    float location = 0;
                                    if (float.TryParse(value, out location))
                                        seriesFilenames.Add(new FilenameWithSliceLocation(f, location));
                                }
                                else if (hasUID)
                                {
                                    el = ds[seriesUID];
                                    value = el.Value[0].ToString();
                                    if (value != seriesInstanceUID)
                                        continue;
                                    tempList.Add(new FilenameWithSliceLocation(f, cnt));
                                    ++cnt;
                                }
                            }
                            catch
                            {
                            }
                        }

                        // The numbered list is used only when no file had a slice location, so the
                        // two kinds of key are never mixed in one sort.
                        if (seriesFilenames.Count == 0 && tempList.Count > 0)
                        {
                            seriesFilenames = tempList;
                        }

                        // Sorts by location ascending, e.g. 12.5, -3 and 0 become -3, 0, 12.5; the
                        // loaded file is then found by exact path comparison.
                        if (seriesFilenames.Count > 1)
                        {
                            seriesFilenames.Sort(delegate(FilenameWithSliceLocation fs1, FilenameWithSliceLocation fs2)
                                {
                                    return fs1.SliceLocation.CompareTo(fs2.SliceLocation);
                                });
                            currentFilenameIndex = seriesFilenames.FindIndex(sf => sf.Filename == dcmFilename);
                        }
                    }     
                }

                // Samples are unpacked by allocation size. Bytes are copied as they are, packed
                // 12-bit samples widen to ushort, and up to 16 bits reinterpret byte pairs in
                // memory order.
                if (bitsAllocated <= 8)
                {
                    data8 = new byte[pixelData.Length];
                    Buffer.BlockCopy(pixelData, 0, data8, 0, pixelData.Length);
                }
                else if (bitsAllocated == 12)
                {
                    // Two samples are packed into three bytes, and bitOffset counts the bits
                    // consumed. At 8 the byte is held, at 16 its low nibble completes a sample and
                    // its high nibble starts the next, and at 12 the whole byte completes it. For
                    // example, bytes 0x34 0x12 0xAB give 0x234, then 1 + 0xAB0 = 0xAB1.
                    data16 = new ushort[pixelData.Length * 8 / 12];
                    int bitOffset = 0;
                    int val = 0;
                    int mask = 0xFFF;
                    int mask1 = 0xF;
                    int mask2 = 0xF0;
                    int j = 0;
                    for (int i = 0; i < pixelData.Length; i++)
                    {
                        bitOffset += 8;
                        if (bitOffset == 16)
                        {
                            val = (val + ((pixelData[i] & mask1) << 8)) & mask;
                            data16[j++] = (ushort)val;
                            bitOffset -= 12;
                            val = (pixelData[i] & mask2) >> 4;
                        }
                        else if (bitOffset == 12)
                        {
                            val = (val + ((pixelData[i]) << 4)) & mask;
                            data16[j++] = (ushort)val;
                            bitOffset -= 12;
                            val = 0;
                        }
                        else
                        {
                            val = pixelData[i];
                        }
                    }
                }
                else if (bitsAllocated <= 16)
                {
                    data16 = new ushort[pixelData.Length / 2];
                    Buffer.BlockCopy(pixelData, 0, data16, 0, pixelData.Length);
                }             

                // Final window choice: a series neighbour keeps the current level and width, a
                // file without a usable header window is auto-windowed, and any other file uses
                // the header window. Each path then renders.
                if (bypassSeriesCheck)
                {
                    UpdateImage();
                }
                else if (!defaultWindow)
                {
                    AutoWindowLevelWidth();
                }
                else
                {
                    this.windowLevel = this.defaultWindowLevel;
                    this.windowWidth = this.defaultWindowWidth;
                    UpdateImage();
                }
                
                // Recorded only after success, so a repeat call with the same path can return
                // early.
                loadedFilename = dcmFilename;
                return true;
            }
            info = "No pixel data!";
            return false;
        }

        /// <summary>
        /// Resets to the header window when the file gave one; otherwise it recomputes the window
        /// from the current frame.
        /// </summary>
        public void DefaultWindowLevelWidth()
        {
            if (defaultWindow)
            {
                this.windowLevel = this.defaultWindowLevel;
                this.windowWidth = this.defaultWindowWidth;
                UpdateImage();
            }
            else
            {
                AutoWindowLevelWidth();
            }
        }

        /// <summary>
        /// A null or unknown name leaves the window unchanged and skips rendering.
        /// </summary>
        public void UseWindowPreset(String preset)
        {
            if (preset == null)
                return;
            WindowPreset p = windowPresets.Find(obj => obj.Name == preset);
            if (p == null)
                return;
            this.windowLevel = p.Level;
            this.windowWidth = p.Width;
            UpdateImage();
        }

        /// <summary>
        /// Sets the window to span the current frame's rescaled values, with level at their
        /// midpoint and width at their range. For example, values -1024 to 3071 give level 1023.5
        /// and width 4095. Data of 8 bits or fewer always gets level 127.5 and width 255, which
        /// maps 0..255 straight through.
        /// </summary>
        public void AutoWindowLevelWidth()
        {
            float pixelValue;
            float minPixelValue = float.MaxValue;
            float maxPixelValue = float.MinValue;
            if (bitsAllocated <= 8)
            {
                this.windowLevel = 127.5f;
                this.windowWidth = 255.0f;
            }
            else if (bitsAllocated <= 16)
            {
                if (data16 == null)
                    return;
                if (pixelRepresentation == 0)
                {
                    // Scans width × height samples starting at frameIndex, one sample per pixel.
                    for (int i = 0; i < width * height; i++)
                    {
                        pixelValue = (ushort)(data16[i + frameIndex] & bitsMask) * rescaleSlope + rescaleIntercept;
                        if (pixelValue < minPixelValue)
                            minPixelValue = pixelValue;
                        if (pixelValue > maxPixelValue)
                            maxPixelValue = pixelValue;
                    }
                }
                else
                {
                    for (int i = 0; i < width * height; i++)
                    {
                        // Signed samples are masked to the stored bits, shifted so the high bit
                        // lands in bit 15, cast to short and shifted back. With high bit 11,
                        // 0x0800 becomes 0x8000, then -32768, then -2048.
                        pixelValue = ((short)((data16[i + frameIndex] & bitsMask) << signShift) >> signShift) * rescaleSlope + rescaleIntercept;
                        if (pixelValue < minPixelValue)
                            minPixelValue = pixelValue;
                        if (pixelValue > maxPixelValue)
                            maxPixelValue = pixelValue;
                    }
                }
                this.windowLevel = (minPixelValue + maxPixelValue) / 2.0f;
                this.windowWidth = maxPixelValue - minPixelValue;
            }

            UpdateImage();
        }

        /// <summary>
        /// A multi-frame file steps through frames; otherwise a series of two or more files steps
        /// through files, and a single image ignores the call.
        /// </summary>
        public void UpdateFrameOrFilenameIndex(int index)
        {
            if (numberOfFrames > 1)
            {
                UpdateFrameIndex(index);
            } 
            else if (seriesFilenames.Count > 1)
            {
                UpdateFilenameIndex(index);
            }
        }

        /// <summary>
        /// Only moves frameIndex, so the caller must call UpdateImage to show the frame; an
        /// out-of-range frame resets to the first.
        /// </summary>
        public void UpdateFrameIndex(int frame)
        {
            if (frame < 0 || frame >= numberOfFrames)
            {
                frameIndex = 0;
                return;
            }
            frameIndex = width * height * samplesPerPixel * frame;
        }

        /// <summary>
        /// Reopens the chosen series file with bypassSeriesCheck set, which keeps the series list
        /// and current window and renders it; indices outside the list are ignored.
        /// </summary>
        public void UpdateFilenameIndex(int index)
        {
            if (index >= 0 && index < seriesFilenames.Count)
            {
                String info;
                OpenDicomFile(seriesFilenames[index].Filename, false, true, out info);
            }
        }

        /// <summary>
        /// Renders the current frame into a new rgba buffer. Grayscale samples are rescaled, mapped
        /// as pixel × gain + constant and clamped to 0..255. For example, level 40 and width 80
        /// give gain 3.1875 and constant 0, so values 0, 40 and 80 map to 0, 127 and 255. Returns
        /// false only when the needed sample array is null.
        /// </summary>
        public bool UpdateImage()
        {
            float gain = 255 / windowWidth;
            float constant = 127.5f - windowLevel * gain;
            // MONOCHROME1 negates the gain so low values render bright; the same window gives
            // constant 255, mapping 0 to 255 and 80 to 0.
            if (photometricInterpretation == "MONOCHROME1")
            {
                gain = -255 / windowWidth;
                constant = 127.5f - windowLevel * gain;
            }
            // A new byte array starts zeroed, so the padding columns between width and
            // widthPowerOf2 stay zero in every channel.
            rgba = new byte[widthPowerOf2 * height * 4];
            int j;
            if (bitsAllocated <= 8)
            {
                if (samplesPerPixel == 1)
                {
                    if (data8 == null)
                        return false;
                    // Palette images look up each masked sample in LUT; an index past the table's
                    // end is drawn as gray at the index value.
                    if (photometricInterpretation == "PALETTE COLOR" && LUT != null)
                    {
                        for (int i = 0; i < height; i++)
                        {
                            for (j = 0; j < width; j++)
                            {
                                int indexR = i * width + j;
                                int indexP = (i * widthPowerOf2 + j) * 4;
                                int index = ((int)data8[indexR + frameIndex] & bitsMask);
                                if (index < LUT.Length)
                                {
                                    rgba[indexP] = LUT[index].R;
                                    rgba[indexP + 1] = LUT[index].G;
                                    rgba[indexP + 2] = LUT[index].B;
                                    rgba[indexP + 3] = LUT[index].A;
                                }
                                else
                                {
                                    rgba[indexP] = (byte)index;
                                    rgba[indexP + 1] = (byte)index;
                                    rgba[indexP + 2] = (byte)index;
                                    rgba[indexP + 3] = 255;
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < height; i++)
                        {
                            for (j = 0; j < width; j++)
                            {
                                int indexR = i * width + j;
                                int indexP = (i * widthPowerOf2 + j) * 4;
                                // Grayscale bytes are masked to the stored bits, rescaled,
                                // windowed and clamped before being written to all three color
                                // channels.
                                float pixel = ((int)data8[indexR + frameIndex] & bitsMask) * rescaleSlope + rescaleIntercept;
                                float del = pixel * gain + constant;
                                if (del > 255f)
                                    del = 255;
                                else if (del < 0)
                                    del = 0;
                                byte d = (byte)(del);
                                rgba[indexP] = d;
                                rgba[indexP + 1] = d;
                                rgba[indexP + 2] = d;
                                rgba[indexP + 3] = 255;
                            }
                        }
                    }
                }
                else if (samplesPerPixel == 3)
                {
                    if (data8 == null)
                        return false;

                    // Three-sample color is rescaled but not windowed. Planar configuration 0
                    // stores R G B per pixel; 1 stores whole R, G and B planes one after another,
                    // each width × height long.
                    if (planarConfiguration == 0)
                    {
                        for (int i = 0; i < height; i++)
                        {
                            for (j = 0; j < width; j++)
                            {
                                int indexR = (i * width + j) * 3;
                                int indexP = (i * widthPowerOf2 + j) * 4;
                                for (int channel = 0; channel < 3; channel++)
                                {
                                    float pixel = ((int)data8[indexR + channel + frameIndex] & bitsMask) * rescaleSlope + rescaleIntercept;
                                    byte d = (byte)(pixel);
                                    rgba[indexP + channel] = d;
                                }
                                rgba[indexP + 3] = 255;
                             }
                        }
                    }
                    else if (planarConfiguration == 1)
                    {
                        for (int channel = 0; channel < 3; channel++)
                        {
                            for (int i = 0; i < height; i++)
                            {
                                for (j = 0; j < width; j++)
                                {
                                    int indexR = channel * width * height + i * width + j;
                                    int indexP = (i * widthPowerOf2 + j) * 4;
                                    float pixel = ((int)data8[indexR + frameIndex] & bitsMask) * rescaleSlope + rescaleIntercept;
                                    byte d = (byte)(pixel);
                                    rgba[indexP + channel] = d;
                                    // Alpha is written once per pixel, on the first plane's pass.
                                    if (channel == 0)
                                        rgba[indexP + 3] = 255;
                                }
                            }
                        }
                    }
                }
            }
            else if (bitsAllocated <= 16)
            {
                if (data16 == null)
                    return false;
                // Unsigned 16-bit samples are masked to the stored bits and windowed the same way
                // as 8-bit grayscale.
                if (pixelRepresentation == 0)
                {
                    for (int i = 0; i < height; i++)
                    {
                        for (j = 0; j < width; j++)
                        {
                            int indexR = i * width + j;
                            int indexP = (i * widthPowerOf2 + j) * 4;
                            float pixel = ((int)data16[indexR + frameIndex] & bitsMask) * rescaleSlope + rescaleIntercept;
                            float del = pixel * gain + constant;
                            if (del > 255)
                                del = 255;
                            else if (del < 0)
                                del = 0;
                            byte d = (byte)(del);
                            rgba[indexP] = d;
                            rgba[indexP + 1] = d;
                            rgba[indexP + 2] = d;
                            rgba[indexP + 3] = 255;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < height; i++)
                    {
                        for (j = 0; j < width; j++)
                        {
                            int indexR = i * width + j;
                            int indexP = (i * widthPowerOf2 + j) * 4;
                            // Sign extension uses the same shift-and-cast steps as
                            // AutoWindowLevelWidth, so both see the same values.
                            float pixel = ((short)((data16[indexR + frameIndex] & bitsMask) << signShift) >> signShift) * rescaleSlope + rescaleIntercept;
                            float del = pixel * gain + constant;
                            if (del > 255)
                                del = 255;
                            else if (del < 0)
                                del = 0;
                            byte d = (byte)(del);
                            rgba[indexP] = d;
                            rgba[indexP + 1] = d;
                            rgba[indexP + 2] = d;
                            rgba[indexP + 3] = 255;
                        }
                    }
                }
            }
            return true;
        }
    }
}
