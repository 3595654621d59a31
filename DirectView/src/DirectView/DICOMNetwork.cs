/*
 * Implements enough of the DICOM upper layer and DIMSE to send one file and to receive files.
 * ReadPDU and WritePDU frame every PDU. AssociateBody and ParseAssociate build and read
 * association bodies, while Command, ParseCommand, SendMessage and ReceiveMessage carry commands
 * and data sets inside P-DATA-TF PDUs. Part10 and ReadPart10 wrap and unwrap files. Store runs the
 * client sequence of associate, one C-STORE, response and release. DICOMServer accepts connections
 * on a background thread, serves each one on its own thread, and keeps a locked list of open
 * clients so that Stop can close them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DirectView
{
    /// <summary>
    /// DICOM networking: the upper layer of PS3.8 (A-ASSOCIATE, P-DATA-TF, A-RELEASE, A-ABORT) and
    /// the DIMSE services C-ECHO and C-STORE of PS3.7, with commands in implicit VR little endian.
    /// DICOMServer is a storage SCP that writes each received data set as a Part 10 file; Store
    /// sends one file to a storage SCP.
    /// </summary>
    public static class DICOMNetwork
    {
        /// <summary>
        /// Sent in the user information of every association built here and written into every Part
        /// 10 meta group that Part10 makes; ImplementationVersion is used the same way.
        /// </summary>
        public const string ImplementationClassUID = "1.2.826.0.1.3680043.10.1001.100";
        public const string ImplementationVersion = "DIRECTVIEW_1";
        public const string VerificationSOPClass = "1.2.840.10008.1.1";
        const string ApplicationContext = "1.2.840.10008.3.1.1.1";
        /// <summary>
        /// AssociateBody falls back to this UID when an accepted context has no chosen syntax; that
        /// includes contexts Serve refused.
        /// </summary>
        const string ImplicitLittleEndian = "1.2.840.10008.1.2";

        /// <summary>The transfer syntaxes the viewer reads, most preferred first.</summary>
        public static readonly string[] TransferSyntaxes = {
            "1.2.840.10008.1.2.1", ImplicitLittleEndian, "1.2.840.10008.1.2.2", "1.2.840.10008.1.2.1.99",
            "1.2.840.10008.1.2.5", "1.2.840.10008.1.2.4.50", "1.2.840.10008.1.2.4.51", "1.2.840.10008.1.2.4.57", "1.2.840.10008.1.2.4.70",
        };

        /// <summary>
        /// One presentation context. On a request, TransferSyntaxes holds the offered syntaxes. On
        /// an accept, Result holds the outcome (0 is acceptance, and Serve uses 4 for refusal) and
        /// TransferSyntax holds the one chosen.
        /// </summary>
        public class PresentationContext
        {
            /// <summary>
            /// P-DATA values carry this ID, so the receiver can find which context, and so which
            /// transfer syntax, a message uses.
            /// </summary>
            public byte ID;
            public string AbstractSyntax;
            public List<string> TransferSyntaxes = new List<string>();
            public byte Result;
            public string TransferSyntax;
        }

        /// <summary>
        /// The AE titles are kept without their space or NUL padding when parsed, and are padded
        /// again to 16 bytes when sent.
        /// </summary>
        public class Association
        {
            public string CalledAE;
            public string CallingAE;
            public List<PresentationContext> Contexts = new List<PresentationContext>();
        }

        // PDU framing

        static byte[] ReadExactly(Stream s, int n)
        {
            byte[] b = new byte[n];
            int read = 0;
            // Stream.Read may return fewer bytes than asked, so the loop runs until n bytes have
            // arrived. A return of 0 means the peer closed, which throws instead of giving back a
            // short buffer.
            while (read < n)
            {
                int r = s.Read(b, read, n - read);
                if (r <= 0)
                    throw new IOException("Connection closed by peer");
                read += r;
            }
            return b;
        }

        /// <summary>
        /// Blocks until a whole PDU has arrived and returns its type byte. Byte 1 of the header is
        /// reserved and is not read.
        /// </summary>
        public static byte ReadPDU(Stream s, out byte[] body)
        {
            byte[] header = ReadExactly(s, 6);
            // Big-endian 32-bit body length; for example, bytes 00 00 01 2C give 300.
            int length = (header[2] << 24) | (header[3] << 16) | (header[4] << 8) | header[5];
            body = ReadExactly(s, length);
            return header[0];
        }

        public static void WritePDU(Stream s, byte type, byte[] body)
        {
            // Header and body go into one buffer, so each PDU is written with one Write and then
            // flushed.
            byte[] pdu = new byte[6 + body.Length];
            pdu[0] = type;
            // Byte 1 stays zero as the reserved byte. The length is written big endian, so 300
            // becomes 00 00 01 2C.
            pdu[2] = (byte)(body.Length >> 24);
            pdu[3] = (byte)(body.Length >> 16);
            pdu[4] = (byte)(body.Length >> 8);
            pdu[5] = (byte)body.Length;
            Buffer.BlockCopy(body, 0, pdu, 6, body.Length);
            s.Write(pdu, 0, pdu.Length);
            s.Flush();
        }

        static void BigEndian16(MemoryStream m, int v) { m.WriteByte((byte)(v >> 8)); m.WriteByte((byte)v); }
        static int BigEndian16(byte[] b, int at) { return (b[at] << 8) | b[at + 1]; }

        /// <summary>
        /// Variable item: type, a reserved zero, a 16-bit big-endian length, then the data. The
        /// length field holds only 16 bits, so data must stay under 65536 bytes.
        /// </summary>
        static void Item(MemoryStream m, byte type, byte[] data)
        {
            m.WriteByte(type);
            m.WriteByte(0);
            BigEndian16(m, data.Length);
            m.Write(data, 0, data.Length);
        }

        static byte[] Uid(string uid) { return Encoding.ASCII.GetBytes(uid); }
        /// <summary>
        /// Reads a fixed 16-byte AE field and strips space and NUL padding.
        /// </summary>
        static string AE(byte[] b, int at) { return Encoding.ASCII.GetString(b, at, 16).Trim(' ', '\0'); }
        /// <summary>
        /// Space-pads to exactly 16 bytes and cuts longer titles to 16; null becomes 16 spaces. For
        /// example, "DIRECTVIEW" gains six spaces.
        /// </summary>
        static byte[] AE(string ae) { return Encoding.ASCII.GetBytes((ae ?? "").PadRight(16).Substring(0, 16)); }

        /// <summary>A-ASSOCIATE-RQ (type 1) or -AC (type 2): header, application context, presentation contexts, user information.</summary>
        internal static byte[] AssociateBody(Association a, bool accept)
        {
            MemoryStream m = new MemoryStream();
            // Fixed part: protocol version 1, a reserved zero, the called and calling AE titles,
            // and 32 reserved bytes. That is 2 + 2 + 16 + 16 + 32 = 68 bytes, the offset where
            // ParseAssociate starts reading items.
            BigEndian16(m, 1);
            BigEndian16(m, 0);
            m.Write(AE(a.CalledAE), 0, 16);
            m.Write(AE(a.CallingAE), 0, 16);
            m.Write(new byte[32], 0, 32);
            Item(m, 0x10, Uid(ApplicationContext));
            foreach (PresentationContext pc in a.Contexts)
            {
                MemoryStream sub = new MemoryStream();
                // Sub-item header: context ID, reserved byte, result (zero on a request) and
                // reserved byte.
                sub.WriteByte(pc.ID);
                sub.WriteByte(0);
                sub.WriteByte(accept ? pc.Result : (byte)0);
                sub.WriteByte(0);
                // An accept names only the chosen transfer syntax. A request names the abstract
                // syntax followed by every offered transfer syntax.
                if (accept)
                    Item(sub, 0x40, Uid(pc.TransferSyntax ?? ImplicitLittleEndian));
                else
                {
                    Item(sub, 0x30, Uid(pc.AbstractSyntax));
                    foreach (string ts in pc.TransferSyntaxes)
                        Item(sub, 0x40, Uid(ts));
                }
                Item(m, accept ? (byte)0x21 : (byte)0x20, sub.ToArray());
            }
            MemoryStream user = new MemoryStream();
            // Maximum length sub-item with value 0x00004000 = 16384. SendPDVs keeps each PDU body
            // at 16006 bytes or less, which fits under it.
            Item(user, 0x51, new byte[] { 0, 0, 0x40, 0 });
            Item(user, 0x52, Uid(ImplementationClassUID));
            Item(user, 0x55, Encoding.ASCII.GetBytes(ImplementationVersion));
            Item(m, 0x50, user.ToArray());
            return m.ToArray();
        }

        /// <summary>
        /// With accept set, the body is read as an -AC, and every transfer syntax item overwrites
        /// TransferSyntax, so the last one wins. The AE titles are read at offsets 4 and 20,
        /// matching AssociateBody's layout.
        /// </summary>
        internal static Association ParseAssociate(byte[] b, bool accept)
        {
            Association a = new Association { CalledAE = AE(b, 4), CallingAE = AE(b, 20) };
            // Items follow one another as 4 header bytes plus length. Types other than 0x20 and
            // 0x21, such as the application context and user information items, are skipped by
            // their length.
            for (int at = 68; at + 4 <= b.Length; )
            {
                byte type = b[at];
                int length = BigEndian16(b, at + 2);
                if (type == 0x20 || type == 0x21)
                {
                    // Context ID at item offset 4 and result at offset 6, as AssociateBody writes
                    // them. Sub-items start at offset 8 and end at at + 4 + length.
                    PresentationContext pc = new PresentationContext { ID = b[at + 4], Result = b[at + 6] };
                    for (int sub = at + 8; sub + 4 <= at + 4 + length; )
                    {
                        int subLength = BigEndian16(b, sub + 2);
                        // Trimming removes the NUL that pads odd-length UIDs to an even length.
                        string uid = Encoding.ASCII.GetString(b, sub + 4, subLength).Trim(' ', '\0');
                        if (b[sub] == 0x30)
                            pc.AbstractSyntax = uid;
                        else if (b[sub] == 0x40)
                        {
                            pc.TransferSyntaxes.Add(uid);
                            if (accept)
                                pc.TransferSyntax = uid;
                        }
                        sub += 4 + subLength;
                    }
                    a.Contexts.Add(pc);
                }
                at += 4 + length;
            }
            return a;
        }

        // DIMSE messages

        static void Element(MemoryStream m, int element, byte[] value)
        {
            // Element values must have even length, so an odd value gains a zero byte; a 17-byte
            // UID becomes 18 bytes.
            if (value.Length % 2 == 1)
                value = value.Concat(new byte[] { 0 }).ToArray();
            // Implicit VR element: group 0000, the element number, a 32-bit length and the value.
            // BitConverter writes in host byte order, which is little endian on little-endian
            // hosts.
            m.Write(BitConverter.GetBytes((ushort)0), 0, 2);
            m.Write(BitConverter.GetBytes((ushort)element), 0, 2);
            m.Write(BitConverter.GetBytes(value.Length), 0, 4);
            m.Write(value, 0, value.Length);
        }

        /// <summary>A command data set (group 0000, implicit VR little endian) from element numbers and values (string or ushort).</summary>
        public static byte[] Command(params object[] elementsAndValues)
        {
            // Arguments come in pairs: an int element number, then either a string, written as
            // ASCII, or an int, written as an unsigned 16-bit value.
            MemoryStream body = new MemoryStream();
            for (int i = 0; i < elementsAndValues.Length; i += 2)
            {
                object v = elementsAndValues[i + 1];
                Element(body, (int)elementsAndValues[i], v is string ? Uid((string)v) : BitConverter.GetBytes((ushort)(int)v));
            }
            MemoryStream m = new MemoryStream();
            // The group length element 0000,0000 goes first and holds the byte count of the rest.
            // For one ushort element, that element takes 10 bytes, the group length holds 10, and
            // the result is 12 + 10 = 22 bytes.
            Element(m, 0x0000, BitConverter.GetBytes((uint)body.Length));
            body.WriteTo(m);
            return m.ToArray();
        }

        /// <summary>
        /// Keys elements by element number only, ignoring the group. A repeated element keeps its
        /// last value, and a length running past the end gives a shorter value through Take.
        /// </summary>
        public static Dictionary<int, byte[]> ParseCommand(byte[] b)
        {
            Dictionary<int, byte[]> elements = new Dictionary<int, byte[]>();
            for (int at = 0; at + 8 <= b.Length; )
            {
                int element = BitConverter.ToUInt16(b, at + 2);
                int length = BitConverter.ToInt32(b, at + 4);
                elements[element] = b.Skip(at + 8).Take(length).ToArray();
                at += 8 + length;
            }
            return elements;
        }

        internal static string Text(Dictionary<int, byte[]> command, int element)
        {
            byte[] v;
            // A missing element gives "".
            return command.TryGetValue(element, out v) ? Encoding.ASCII.GetString(v).Trim(' ', '\0') : "";
        }

        internal static int Number(Dictionary<int, byte[]> command, int element)
        {
            byte[] v;
            // A missing value, or one shorter than 2 bytes, gives -1. Only the first two bytes are
            // read, so a 4-byte value yields just its low 16 bits.
            return command.TryGetValue(element, out v) && v.Length >= 2 ? BitConverter.ToUInt16(v, 0) : -1;
        }

        /// <summary>Sends a message (command, then data set if any) as P-DATA-TF PDUs of at most 16 KiB of data each.</summary>
        static void SendMessage(Stream s, byte context, byte[] command, byte[] dataSet)
        {
            // The command's PDVs always go before any data set PDVs, and a null data set sends
            // nothing after the command.
            SendPDVs(s, context, command, true);
            if (dataSet != null)
                SendPDVs(s, context, dataSet, false);
        }

        internal static void SendResponse(Stream s, byte context, byte[] command)
        {
            SendMessage(s, context, command, null);
        }

        static void SendPDVs(Stream s, byte context, byte[] data, bool command)
        {
            // A 16000-byte chunk plus 6 bytes of PDV header is 16006 bytes per PDU body.
            const int chunk = 16000;
            // The at == 0 clause makes empty data still send one empty PDV marked last.
            for (int at = 0; at < data.Length || at == 0; at += chunk)
            {
                // For example, 40000 bytes go out as 16000, 16000 and 8000, and only the third
                // carries the last flag.
                int n = Math.Min(chunk, data.Length - at);
                bool last = at + n >= data.Length;
                MemoryStream m = new MemoryStream();
                // The PDV length is n + 2 because it also counts the context ID byte and the
                // control header byte.
                m.Write(new byte[] { (byte)((n + 2) >> 24), (byte)((n + 2) >> 16), (byte)((n + 2) >> 8), (byte)(n + 2) }, 0, 4);
                m.WriteByte(context);
                // Control header: bit 0 marks a command fragment and bit 1 marks the last
                // fragment.
                m.WriteByte((byte)((command ? 1 : 0) | (last ? 2 : 0)));
                m.Write(data, at, n);
                WritePDU(s, 0x04, m.ToArray());
                if (last)
                    break;
            }
        }

        /// <summary>Reads P-DATA-TF PDUs until the command, and its data set when it has one, are complete. Returns false on release or abort.</summary>
        internal static bool ReceiveMessage(Stream s, out byte context, out byte[] command, out byte[] dataSet, out byte pduType)
        {
            // Fragments can span several PDUs. They are appended to separate command and data
            // buffers according to bit 0 of each control header.
            MemoryStream commandBytes = new MemoryStream(), dataBytes = new MemoryStream();
            bool commandDone = false, dataDone = false;
            context = 0;
            command = dataSet = null;
            while (true)
            {
                byte[] body;
                pduType = ReadPDU(s, out body);
                // Any PDU other than P-DATA-TF ends the wait. Its type is handed back through
                // pduType, so the caller can tell a release request (0x05) from anything else.
                if (pduType != 0x04)
                    return false;
                // One PDU may hold several PDVs. Each item's length covers the context and header
                // bytes, so its payload is length - 2 bytes.
                for (int at = 0; at + 6 <= body.Length; )
                {
                    int length = (body[at] << 24) | (body[at + 1] << 16) | (body[at + 2] << 8) | body[at + 3];
                    // context ends up holding the ID of the last PDV read.
                    context = body[at + 4];
                    byte header = body[at + 5];
                    ((header & 1) != 0 ? commandBytes : dataBytes).Write(body, at + 6, length - 2);
                    if ((header & 2) != 0)
                    {
                        if ((header & 1) != 0)
                            commandDone = true;
                        else
                            dataDone = true;
                    }
                    at += 4 + length;
                }
                // Once the command is complete, its 0x0800 element decides the rest: 0x0101 means
                // no data set follows. Any other value, or absence (which Number returns as -1),
                // means the loop waits for the data set's last fragment.
                if (commandDone)
                {
                    command = commandBytes.ToArray();
                    bool hasData = Number(ParseCommand(command), 0x0800) != 0x0101;
                    if (!hasData || dataDone)
                    {
                        dataSet = hasData ? dataBytes.ToArray() : null;
                        return true;
                    }
                }
            }
        }

        // Part 10 files

        /// <summary>A Part 10 file: preamble, "DICM", the meta group (explicit VR little endian), then the data set as received.</summary>
        public static byte[] Part10(string sopClass, string sopInstance, string transferSyntax, string sourceAE, byte[] dataSet)
        {
            MemoryStream meta = new MemoryStream();
            // Explicit VR element of group 0002: tag, two VR letters, then for OB two reserved
            // bytes and a 32-bit length, else a 16-bit length.
            Action<int, string, byte[]> element = (e, vr, value) =>
            {
                // Odd values are padded to even length with NUL for UI and OB and with a space for
                // other VRs.
                if (value.Length % 2 == 1)
                    value = value.Concat(new byte[] { (byte)(vr == "UI" || vr == "OB" ? 0 : ' ') }).ToArray();
                meta.Write(BitConverter.GetBytes((ushort)2), 0, 2);
                meta.Write(BitConverter.GetBytes((ushort)e), 0, 2);
                meta.Write(Encoding.ASCII.GetBytes(vr), 0, 2);
                if (vr == "OB")
                {
                    meta.Write(new byte[2], 0, 2);
                    meta.Write(BitConverter.GetBytes(value.Length), 0, 4);
                }
                else
                    meta.Write(BitConverter.GetBytes((ushort)value.Length), 0, 2);
                meta.Write(value, 0, value.Length);
            };
            element(0x0001, "OB", new byte[] { 0, 1 });
            element(0x0002, "UI", Uid(sopClass));
            element(0x0003, "UI", Uid(sopInstance));
            element(0x0010, "UI", Uid(transferSyntax));
            element(0x0012, "UI", Uid(ImplementationClassUID));
            element(0x0013, "SH", Encoding.ASCII.GetBytes(ImplementationVersion));
            // The source AE element is written only when a title is given.
            if (!string.IsNullOrEmpty(sourceAE))
                element(0x0016, "AE", Encoding.ASCII.GetBytes(sourceAE));
            MemoryStream file = new MemoryStream();
            // 128-byte zero preamble, followed by the "DICM" marker.
            file.Write(new byte[128], 0, 128);
            file.Write(Encoding.ASCII.GetBytes("DICM"), 0, 4);
            // Group length element 0002,0000 (UL, length 4), written here because its value is the
            // byte count of meta, known only once meta is built.
            file.Write(new byte[] { 2, 0, 0, 0, (byte)'U', (byte)'L', 4, 0 }, 0, 8);
            file.Write(BitConverter.GetBytes((uint)meta.Length), 0, 4);
            meta.WriteTo(file);
            // The data set is copied byte for byte, so its encoding must already match
            // transferSyntax.
            file.Write(dataSet, 0, dataSet.Length);
            return file.ToArray();
        }

        /// <summary>Reads a Part 10 file's meta group: SOP class, SOP instance and transfer syntax, and where the data set starts.</summary>
        public static void ReadPart10(byte[] file, out string sopClass, out string sopInstance, out string transferSyntax, out int dataSetStart)
        {
            // The file needs at least 132 bytes, with "DICM" at offset 128.
            if (file.Length < 132 || Encoding.ASCII.GetString(file, 128, 4) != "DICM")
                throw new InvalidDataException("Not a DICOM Part 10 file");
            sopClass = sopInstance = transferSyntax = null;
            int at = 132;
            // Reads explicit VR elements while the group is 0002; the first element of any other
            // group ends the meta group.
            while (at + 8 <= file.Length && BitConverter.ToUInt16(file, at) == 0x0002)
            {
                int element = BitConverter.ToUInt16(file, at + 2);
                string vr = Encoding.ASCII.GetString(file, at + 4, 2);
                // These VRs have two reserved bytes and a 32-bit length, so their value starts at
                // offset 12, not 8. A UI element of length 26 starts its value at at + 8, and the
                // next element at at + 34.
                bool longVR = vr == "OB" || vr == "OW" || vr == "UN" || vr == "SQ" || vr == "UT";
                int length = longVR ? BitConverter.ToInt32(file, at + 8) : BitConverter.ToUInt16(file, at + 6);
                int value = at + (longVR ? 12 : 8);
                // Every value is decoded as text, but only the three UIDs below are kept.
                string text = Encoding.ASCII.GetString(file, value, length).Trim(' ', '\0');
                if (element == 0x0002) sopClass = text;
                if (element == 0x0003) sopInstance = text;
                if (element == 0x0010) transferSyntax = text;
                at = value + length;
            }
            if (sopClass == null || sopInstance == null || transferSyntax == null)
                throw new InvalidDataException("The file's meta information lacks its SOP class, instance or transfer syntax");
            // dataSetStart is the first byte after group 0002.
            dataSetStart = at;
        }

        // SCU

        /// <summary>Sends a Part 10 file by C-STORE in its own transfer syntax and returns the status of the answer.</summary>
        public static int Store(string host, int port, string calledAE, string callingAE, string filename)
        {
            // Reads the whole file into memory. ReadPart10 throws before any connection is made if
            // the file is not Part 10 or lacks its UIDs.
            byte[] file = File.ReadAllBytes(filename);
            string sopClass, sopInstance, transferSyntax;
            int start;
            ReadPart10(file, out sopClass, out sopInstance, out transferSyntax, out start);
            using (TcpClient client = new TcpClient())
            {
                client.Connect(host, port);
                NetworkStream s = client.GetStream();
                Association rq = new Association { CalledAE = calledAE, CallingAE = callingAE };
                // Proposes a single context, ID 1, with only the file's own transfer syntax, so
                // the data set can be sent without re-encoding.
                rq.Contexts.Add(new PresentationContext { ID = 1, AbstractSyntax = sopClass, TransferSyntaxes = { transferSyntax } });
                WritePDU(s, 0x01, AssociateBody(rq, false));
                byte[] body;
                byte type = ReadPDU(s, out body);
                // Bytes 1 to 3 of a rejection body are its result, source and reason, the order in
                // which Serve writes them.
                if (type == 0x03)
                    throw new IOException("Association rejected (result " + body[1] + ", source " + body[2] + ", reason " + body[3] + ")");
                if (type != 0x02)
                    throw new IOException("Association failed (PDU type " + type + ")");
                PresentationContext pc = ParseAssociate(body, true).Contexts.FirstOrDefault(c => c.ID == 1);
                // Result 0 is acceptance; a missing context is reported as -1.
                if (pc == null || pc.Result != 0)
                    throw new IOException("Presentation context not accepted (result " + (pc == null ? -1 : pc.Result) + ")");
                // C-STORE command (field 0x0001, message ID 1) naming the file's SOP class and
                // instance. The 0x0800 value of 0 tells the receiver that a data set follows.
                byte[] command = Command(0x0002, sopClass, 0x0100, 0x0001, 0x0110, 1, 0x0700, 0, 0x0800, 0, 0x1000, sopInstance);
                // Skipping to start removes the preamble and meta group, so only the data set is
                // sent.
                SendMessage(s, 1, command, file.Skip(start).ToArray());
                byte context;
                byte[] response, unused;
                if (!DICOMNetwork.ReceiveMessage(s, out context, out response, out unused, out type))
                    throw new IOException("No C-STORE response (PDU type " + type + ")");
                // The status comes from element 0x0900, or is -1 if the response has none.
                int status = Number(ParseCommand(response), 0x0900);
                // Release request with its 4 reserved bytes. The reply is read but an IOException
                // is ignored, so a peer that just closes the connection still lets the status be
                // returned.
                WritePDU(s, 0x05, new byte[4]);
                try { ReadPDU(s, out body); } catch (IOException) { }
                return status;
            }
        }
    }

    /// <summary>A storage SCP: accepts associations for its AE title, answers C-ECHO, and writes each C-STORE as a Part 10 file.</summary>
    public class DICOMServer
    {
        readonly int port;
        readonly string aeTitle;
        readonly string storagePath;
        readonly Action<string> log;
        TcpListener listener;
        /// <summary>
        /// Open connections. Accept, each Serve thread and Stop all change this list from different
        /// threads, so every access takes its lock.
        /// </summary>
        readonly List<TcpClient> clients = new List<TcpClient>();

        public DICOMServer(int port, string aeTitle, string storagePath, Action<string> log)
        {
            this.port = port;
            // Trimmed so it compares equal with the called AE that ParseAssociate trims. aeTitle
            // must not be null.
            this.aeTitle = aeTitle.Trim();
            this.storagePath = storagePath;
            this.log = log;
        }

        public void Start()
        {
            // The storage directory is created before listening, so the first C-STORE can write
            // into it.
            Directory.CreateDirectory(storagePath);
            listener = new TcpListener(IPAddress.Any, port);
            listener.Start();
            log("Server " + aeTitle + " listening on port " + port);
            // A background thread does not keep the process alive after the app exits.
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            // A second Stop, or a Stop before Start, does nothing.
            if (listener == null)
                return;
            listener.Stop();
            // Clearing the field also stops Serve threads from logging the exceptions that the
            // closed sockets cause in them.
            listener = null;
            lock (clients)
            {
                // Closing each client makes the blocked reads in its Serve thread throw, which
                // ends that thread.
                foreach (TcpClient c in clients)
                    c.Close();
                clients.Clear();
            }
            log("Server stopped");
        }

        void Accept()
        {
            // Kept in a local because Stop sets the field to null. AcceptTcpClient throws once the
            // listener is stopped, which ends the loop.
            TcpListener l = listener;
            try
            {
                while (true)
                {
                    TcpClient client = l.AcceptTcpClient();
                    lock (clients)
                        clients.Add(client);
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception)
            {
                // the listener was stopped
            }
        }

        void Serve(TcpClient client)
        {
            try
            {
                NetworkStream s = client.GetStream();
                byte[] body;
                // The first PDU must be an associate request. Anything else closes the connection
                // without a reply, through finally.
                byte type = DICOMNetwork.ReadPDU(s, out body);
                if (type != 0x01)
                    return;
                DICOMNetwork.Association a = DICOMNetwork.ParseAssociate(body, false);
                // Exact, case-sensitive comparison of the trimmed titles.
                if (a.CalledAE != aeTitle)
                {
                    // Rejection body: a reserved zero, then result, source and reason bytes, which
                    // Store reads in that order.
                    DICOMNetwork.WritePDU(s, 0x03, new byte[] { 0, 1, 1, 7 });
                    log("Rejected association from " + a.CallingAE + ": called AE title " + a.CalledAE);
                    return;
                }
                foreach (DICOMNetwork.PresentationContext pc in a.Contexts)
                {
                    // Takes the first entry of DICOMNetwork.TransferSyntaxes that the requester
                    // offered, so that array's order sets the preference. A context offering only
                    // ImplicitLittleEndian gets that syntax.
                    pc.TransferSyntax = DICOMNetwork.TransferSyntaxes.FirstOrDefault(ts => pc.TransferSyntaxes.Contains(ts));
                    // Contexts with no match get result 4.
                    pc.Result = (byte)(pc.TransferSyntax == null ? 4 : 0);
                }
                DICOMNetwork.WritePDU(s, 0x02, DICOMNetwork.AssociateBody(a, true));
                log("Association from " + a.CallingAE + " to " + a.CalledAE);
                while (true)
                {
                    byte context, pduType;
                    byte[] command, dataSet;
                    if (!DICOMNetwork.ReceiveMessage(s, out context, out command, out dataSet, out pduType))
                    {
                        // A release request gets a release response with 4 reserved zero bytes.
                        // Any other PDU type is logged as an abort, and both end the connection.
                        if (pduType == 0x05)
                        {
                            DICOMNetwork.WritePDU(s, 0x06, new byte[4]);
                            log("Association released");
                        }
                        else
                            log("Association aborted");
                        return;
                    }
                    Dictionary<int, byte[]> c = DICOMNetwork.ParseCommand(command);
                    // Either value is -1 when missing.
                    int field = DICOMNetwork.Number(c, 0x0100), id = DICOMNetwork.Number(c, 0x0110);
                    string sopClass = DICOMNetwork.Text(c, 0x0002);
                    if (field == 0x0030)
                    {
                        // C-ECHO response with 0x0101 (no data set) and status 0. A missing
                        // message ID (-1) is echoed as 0xFFFF.
                        DICOMNetwork.SendResponse(s, context, DICOMNetwork.Command(0x0002, sopClass, 0x0100, 0x8030, 0x0120, id, 0x0800, 0x0101, 0x0900, 0));
                        log("C-ECHO from " + a.CallingAE);
                    }
                    else if (field == 0x0001)
                    {
                        string instance = DICOMNetwork.Text(c, 0x1000);
                        int status = 0;
                        try
                        {
                            // Finds the context the message arrived on to learn its negotiated
                            // syntax. First throws for an unknown ID, which becomes a failure
                            // status.
                            DICOMNetwork.PresentationContext pc = a.Contexts.First(p => p.ID == context);
                            // Named after the SOP instance UID, so a repeated instance overwrites
                            // its earlier file.
                            string filename = Path.Combine(storagePath, instance + ".dcm");
                            File.WriteAllBytes(filename, DICOMNetwork.Part10(sopClass, instance, pc.TransferSyntax, a.CallingAE, dataSet));
                            log("Stored " + filename);
                        }
                        catch (Exception e)
                        {
                            // Any failure still gets a response, with status 0xA700, so the sender
                            // is not left waiting.
                            status = 0xA700;
                            log("Error storing " + instance + ": " + e.Message);
                        }
                        DICOMNetwork.SendResponse(s, context, DICOMNetwork.Command(0x0002, sopClass, 0x0100, 0x8001, 0x0120, id, 0x0800, 0x0101, 0x0900, status, 0x1000, instance));
                    }
                    else
                    {
                        // Any other command aborts the association (PDU 0x07) and closes the
                        // connection.
                        log("Unsupported command 0x" + field.ToString("X4"));
                        DICOMNetwork.WritePDU(s, 0x07, new byte[4]);
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                // After Stop, errors from the closed sockets are expected and are not logged.
                if (listener != null)
                    log("Error: " + e.Message);
            }
            finally
            {
                // Runs on every exit, normal or by error, so the list holds only live connections.
                lock (clients)
                    clients.Remove(client);
                client.Close();
            }
        }
    }
}
