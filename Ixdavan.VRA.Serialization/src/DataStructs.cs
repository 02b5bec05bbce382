/*
 * Defines message classes that write their fields to a StreamWriter as bracketed hexadecimal text
 * and read them back from a StreamReader. Each class writes '<', then every scalar as "<hex>",
 * nested objects and containers inline, then '>'. Its Deserialize must consume the fields in
 * exactly the order Serialize wrote them. CompareTo orders instances field by field, Equals and
 * GetHashCode are built on CompareTo and on sums of field hashes, and SetRandom fills every field
 * with generated values.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Ixdavan.VRA.Serialization {
    /// <summary>
    /// Carries a return code plus an optional map from a ulong key to a status object, written as
    /// the code, a null flag, and then, only when the flag is 1, the map entries between braces.
    /// </summary>
    public class DssGetDomOperationStatusesRsp_SR : BaseSerializable {
        public ReturnCode_SR ReturnCode { get; protected set; }
        /// <summary>
        /// Null and empty are different states: null is written as flag "&lt;0&gt;" with no braces,
        /// while an empty map is written as "&lt;1&gt;{}".
        /// </summary>
        public Dictionary<ulong, DomOperationStatus_SR> Statuses { get; protected set; }
        public DssGetDomOperationStatusesRsp_SR() {
            ReturnCode = ReturnCode_SR.RC__SUCCESS;
            Statuses = null;
        }
        public DssGetDomOperationStatusesRsp_SR(ReturnCode_SR returnCode, Dictionary<ulong, DomOperationStatus_SR> statuses) {
            ReturnCode = returnCode;
            Statuses = statuses;
        }
        /// <summary>
        /// Example: RC__ERROR with one entry keyed 0x10 is written as
        /// "&lt;&lt;1&gt;&lt;1&gt;{&lt;10&gt;" followed by that value's own serialization, then
        /// "}&gt;".
        /// </summary>
        public override void Serialize(StreamWriter s) {
            s.Write("<");
            // The enum is cast to its integer before hex formatting, so RC__OUT_OF_SPACE (0x23)
            // becomes "<23>", not its member name.
            s.Write(String.Format("<{0:X}>", (Int32)(ReturnCode)));
            // The flag lets the reader tell a null map from an empty one, since both would
            // otherwise produce no entries.
            Int32 nonNullStatuses = (Statuses == null ? 0 : 1);
            s.Write(String.Format("<{0:X}>", nonNullStatuses));
            if (nonNullStatuses != 0) {
                s.Write("{");
                // Each entry is a bare "<key>" followed directly by the value's bracketed form;
                // there is no separator, so the reader depends on the value consuming exactly its
                // own characters.
                foreach (KeyValuePair<ulong, DomOperationStatus_SR> entry in Statuses) {
                    s.Write(String.Format("<{0:X}>", entry.Key));
                    entry.Value.Serialize(s);
                }

                s.Write("}");
            }
            s.Write(">");
        }
        /// <summary>
        /// Returns false without consuming more input when the first character is the container's
        /// end character, so a caller reading a sequence can stop at its closing bracket; otherwise
        /// parses the whole object or throws.
        /// </summary>
        public Boolean Deserialize(StreamReader s, Char containerEndChar) {
            Char[] buf = new Char[2];
            s.Read(buf, 0, 1);
            // Top-level reads pass '*', so a '*' at the start of the stream makes this return
            // false and the single-argument overload then throws.
            if (buf[0] == containerEndChar) { return false; }
            if (buf[0] != '<') { throw new FormatException("class serialization does not start with '<'"); }
            ReturnCode_SR tmp98 = (ReturnCode_SR)(ReturnCode_SR.RC__SUCCESS);
            // Scalar fields are read with '*' as the end character because they sit inside this
            // object's own brackets and are not list items.
            DeserializeEnum<ReturnCode_SR>(s, '*', out tmp98);
            ReturnCode = tmp98;
            Int32 nonNullStatuses;
            DeserializeInt(s, '*', out nonNullStatuses);
            // A zero flag leaves Statuses at its current value and skips straight to the closing
            // '>'.
            if (nonNullStatuses != 0) {
                Statuses = new Dictionary<ulong, DomOperationStatus_SR>();
                if (Statuses.Count > 0) { throw new FormatException("Statuses is not empty"); }
                s.Read(buf, 0, 1);
                if (buf[0] != '{') { throw new FormatException("Dictionary serialization does not start with '}'"); }
                // The loop ends only when DeserializeUlong returns false; it is given '}' as the
                // end character, matching how this class's own Deserialize returns false on its
                // end character.
                while (true) {
                    ulong tmp99 = 0;
                    if (DeserializeUlong(s, '}', out tmp99) == false) { break; }
                    DomOperationStatus_SR tmp100 = new DomOperationStatus_SR();
                    // Once a key has been read a value must follow, so a value that reports the
                    // end character here is treated as malformed input.
                    if (tmp100.Deserialize(s, '}') == false) { throw new Exception("Unexpected dictionary value format"); }
                    // Indexer assignment means a repeated key in the input replaces the earlier
                    // value instead of throwing.
                    Statuses[tmp99] = tmp100;
                }
            }  
           // The closing '>' is read whether or not a map was present, matching the single '>'
           // that Serialize writes last.
           s.Read(buf, 0, 1);
            if (buf[0] != '>') { throw new FormatException("class serialization does not end with '>'"); }
            return true;
        }
        /// <summary>
        /// Entry point for a standalone object: any failure to find the opening '&lt;' surfaces as
        /// a FormatException.
        /// </summary>
        public override void Deserialize(StreamReader s) {
            if (Deserialize(s, '*') == false) { throw new FormatException("main class deserialization failed"); }
        }
        /// <summary>
        /// Orders by ReturnCode first; the map is examined only when the codes are equal.
        /// </summary>
        public override int CompareTo(Object o) {
            int ret = 0;
            // The cast throws if o is of another type; Equals checks the exact type before calling
            // this.
            DssGetDomOperationStatusesRsp_SR actualObj = (DssGetDomOperationStatusesRsp_SR)(o);
            ret = ReturnCode.CompareTo(actualObj.ReturnCode);
            if (ret != 0) { return ret; }
            // A null map gives true, and true compares above false, so an object with a null map
            // sorts after one with a map.
            Boolean tmp101false1 = Statuses == null;
            Boolean tmp101false2 = (actualObj.Statuses == null);
            int tmp101false = tmp101false1.CompareTo(tmp101false2);
            if (tmp101false != 0) { return tmp101false; }
            // Both maps are null here, so the objects are equal on this field.
            if (tmp101false1) { return 0; }
            if (Statuses.Count != actualObj.Statuses.Count) {
                // Maps of different sizes are ordered by size alone, e.g. 3 entries against 5
                // returns -2.
                return Statuses.Count - actualObj.Statuses.Count;
            }
            // Copying into SortedDictionary orders both maps by key, so the result does not depend
            // on insertion order.
            SortedDictionary<ulong, DomOperationStatus_SR> tmp102a = new SortedDictionary<ulong, DomOperationStatus_SR>(Statuses);
            SortedDictionary<ulong, DomOperationStatus_SR> tmp102b = new SortedDictionary<ulong, DomOperationStatus_SR>(actualObj.Statuses);
            IEnumerator<KeyValuePair<ulong, DomOperationStatus_SR>> tmp103a = tmp102a.GetEnumerator();
            IEnumerator<KeyValuePair<ulong, DomOperationStatus_SR>> tmp103b = tmp102b.GetEnumerator();
            // The counts are equal at this point, so both enumerators finish on the same step;
            // keys are compared before values at each position.
            while (tmp103a.MoveNext() && tmp103b.MoveNext()) {
                KeyValuePair<ulong, DomOperationStatus_SR> current1 = tmp103a.Current;
                KeyValuePair<ulong, DomOperationStatus_SR> current2 = tmp103b.Current;
                ret = current1.Key.CompareTo(current2.Key);
                if (ret != 0) { return ret; }
                ret = current1.Value.CompareTo(current2.Value);
                if (ret != 0) { return ret; }
            } 
            return 0;
        }
        /// <summary>
        /// Requires the exact same runtime type, so an instance of a derived class is never equal
        /// to a base instance, then defers to CompareTo.
        /// </summary>
        public override bool Equals(Object obj) {
            if ((obj == null) || (this.GetType() != obj.GetType())) {
                return false;
            }
            return (this.CompareTo(obj) == 0);
        }
        public override int GetHashCode() {
            // Uses the map's entry count rather than its reference, so Equals-equal objects hash
            // alike; a null map contributes 0.
            return (0 + this.ReturnCode.GetHashCode() + (this.Statuses == null ? 0 : this.Statuses.Count));
        }

        /// <summary>
        /// Produces a readable form for logs; keys appear in decimal here, unlike the hex used by
        /// Serialize (key 255 prints as "255", serializes as "FF").
        /// </summary>
        public override string ToString() {
            var sb = new System.Text.StringBuilder();
            sb.Append("<");
            sb.Append("ReturnCode="); sb.Append(this.ReturnCode.ToString()); sb.Append(" ");
            sb.Append("Statuses="); if (this.Statuses == null) { sb.Append("NA"); } else { 
                sb.Append("{");
                // Entries appear in the dictionary's enumeration order, and a null value prints as
                // an empty string.
                foreach (KeyValuePair<ulong, DomOperationStatus_SR> entry in this.Statuses) { sb.Append(entry.Key.ToString() + "=>"); sb.Append((entry.Value!=null?entry.Value.ToString():String.Empty) + " "); }
                sb.Append("}");
            }
            sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }
        /// <summary>
        /// The second generated integer decides, by its parity, whether the map is null or filled.
        /// </summary>
        public override void SetRandom(Random rand) {
            // Values range over 0 to 99, which includes integers without a named ReturnCode_SR
            // member.
            this.ReturnCode = (ReturnCode_SR)(rand.Next(0, 100));
            if (rand.Next(0, Int32.MaxValue) % 2 != 0) {
                Statuses = new Dictionary<ulong, DomOperationStatus_SR>();
                // Keys come from NextUInt64, so colliding keys overwrite one another and the map
                // can end with fewer than size entries.
                int size = rand.Next(0, 1000);
                for (int i = 0; i < size; ++i) {
                    ulong key1 = 0;
                    key1 = (ulong)(NextUInt64(rand));
                    DomOperationStatus_SR value2 = new DomOperationStatus_SR();
                    value2.SetRandom(rand);
                    Statuses[key1] = value2;
                }
            } else {
                Statuses = null;
            }
        }
    }


    /// <summary>
    /// Holds a single operation id, written as "&lt;&lt;hex&gt;&gt;".
    /// </summary>
    public class DssStopDomOperationReq_SR : BaseSerializable {
        public ulong OperationId { get; protected set; }
        public DssStopDomOperationReq_SR() {
            OperationId = 0;
        }
        public DssStopDomOperationReq_SR(ulong operationId) {
            OperationId = operationId;
        }
        public override void Serialize(StreamWriter s) {
            s.Write("<");
            s.Write(String.Format("<{0:X}>", OperationId));
            s.Write(">");
        }
        /// <summary>
        /// Same contract as the other classes: false on the container's end character, an exception
        /// on any other unexpected character.
        /// </summary>
        public Boolean Deserialize(StreamReader s, Char containerEndChar) {
            Char[] buf = new Char[2];
            s.Read(buf, 0, 1);
            if (buf[0] == containerEndChar) { return false; }
            if (buf[0] != '<') { throw new FormatException("class serialization does not start with '<'"); }
            ulong tmp104 = 0;
            DeserializeUlong(s, '*', out tmp104);
            OperationId = tmp104;
            s.Read(buf, 0, 1);
            if (buf[0] != '>') { throw new FormatException("class serialization does not end with '>'"); }
            return true;
        }
        public override void Deserialize(StreamReader s) {
            if (Deserialize(s, '*') == false) { throw new FormatException("main class deserialization failed"); }
        }
        /// <summary>
        /// Only one field, so the result is the id comparison.
        /// </summary>
        public override int CompareTo(Object o) {
            int ret = 0;
            DssStopDomOperationReq_SR actualObj = (DssStopDomOperationReq_SR)(o);
            ret = OperationId.CompareTo(actualObj.OperationId);
            if (ret != 0) { return ret; }
            return 0;
        }
        public override bool Equals(Object obj) {
            if ((obj == null) || (this.GetType() != obj.GetType())) {
            return false;
            }
            return (this.CompareTo(obj) == 0);
        }
        public override int GetHashCode() {
            return (0 + this.OperationId.GetHashCode());
        }

        public override string ToString() {
            var sb = new System.Text.StringBuilder();
            sb.Append("<");
            sb.Append("OperationId="); sb.Append(this.OperationId.ToString()); sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }
        /// <summary>
        /// Relies on NextUInt64 to cover the id range, including values above Int64.MaxValue.
        /// </summary>
        public override void SetRandom(Random rand) {
            this.OperationId = (ulong)(NextUInt64(rand));
        }
    }

    /// <summary>
    /// Pairs a view id with a nested endpoint-parameters object that is serialized inline inside
    /// this object's brackets.
    /// </summary>
    public class DssCreateViewReq_SR : BaseSerializable {
        public ulong ViewId { get; protected set; }
        public DssPorterEndpointParamsV3_SR SourceParams { get; protected set; }
        /// <summary>
        /// The default constructor creates SourceParams so Serialize, GetHashCode, ToString and
        /// SetRandom can call into it; the two-argument constructor stores whatever reference it is
        /// given.
        /// </summary>
        public DssCreateViewReq_SR() {
            ViewId = 0;
            SourceParams = new DssPorterEndpointParamsV3_SR();
        }
        public DssCreateViewReq_SR(ulong viewId, DssPorterEndpointParamsV3_SR sourceParams) {
            ViewId = viewId;
            SourceParams = sourceParams;
        }
        public override void Serialize(StreamWriter s) {
            s.Write("<");
            s.Write(String.Format("<{0:X}>", ViewId));
            // The nested object writes its own '<'...'>' pair, so the output looks like
            // "<<viewId><...>>".
            SourceParams.Serialize(s);
            s.Write(">");
        }
        public Boolean Deserialize(StreamReader s, Char containerEndChar) {
            Char[] buf = new Char[2];
            s.Read(buf, 0, 1);
            if (buf[0] == containerEndChar) { return false; }
            if (buf[0] != '<') { throw new FormatException("class serialization does not start with '<'"); }
            ulong tmp105 = 0;
            DeserializeUlong(s, '*', out tmp105);
            ViewId = tmp105;
            // A fresh nested object is built and parsed before being assigned, so SourceParams is
            // replaced rather than filled in place.
            DssPorterEndpointParamsV3_SR tmp106 = new DssPorterEndpointParamsV3_SR();
            tmp106.Deserialize(s, '*');
            SourceParams = tmp106;
            s.Read(buf, 0, 1);
            if (buf[0] != '>') { throw new FormatException("class serialization does not end with '>'"); }
            return true;
        }
        public override void Deserialize(StreamReader s) {
            if (Deserialize(s, '*') == false) { throw new FormatException("main class deserialization failed"); }
        }
        /// <summary>
        /// Orders by ViewId first, then by the nested parameters' own CompareTo.
        /// </summary>
        public override int CompareTo(Object o) {
            int ret = 0;
            DssCreateViewReq_SR actualObj = (DssCreateViewReq_SR)(o);
            ret = ViewId.CompareTo(actualObj.ViewId);
            if (ret != 0) { return ret; }
            ret = SourceParams.CompareTo(actualObj.SourceParams);
            if (ret != 0) { return ret; }
            return 0;
        }
        public override bool Equals(Object obj) {
            if ((obj == null) || (this.GetType() != obj.GetType())) {
            return false;
            }
            return (this.CompareTo(obj) == 0);
        }
        /// <summary>
        /// Field hashes are summed; in C#'s default unchecked context an int overflow wraps rather
        /// than throwing.
        /// </summary>
        public override int GetHashCode() {
            return (0 + this.ViewId.GetHashCode() + this.SourceParams.GetHashCode());
        }

        public override string ToString() {
            var sb = new System.Text.StringBuilder();
            sb.Append("<");
            sb.Append("ViewId="); sb.Append(this.ViewId.ToString()); sb.Append(" ");
            sb.Append("SourceParams="); sb.Append(this.SourceParams.ToString()); sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }
        public override void SetRandom(Random rand) {
            this.ViewId = (ulong)(NextUInt64(rand));
            // Randomizes the existing nested object in place rather than creating a new one.
            this.SourceParams.SetRandom(rand);
        }
    }


    /// <summary>
    /// Holds only a view id and follows the same single-field layout as the stop request.
    /// </summary>
    public class DssDestroyViewReq_SR : BaseSerializable {
        public ulong ViewId { get; protected set; }
        public DssDestroyViewReq_SR() {
            ViewId = 0;
        }
        public DssDestroyViewReq_SR(ulong viewId) {
            ViewId = viewId;
        }
        public override void Serialize(StreamWriter s) {
            s.Write("<");
            s.Write(String.Format("<{0:X}>", ViewId));
            s.Write(">");
        }
        public Boolean Deserialize(StreamReader s, Char containerEndChar) {
            Char[] buf = new Char[2];
            s.Read(buf, 0, 1);
            if (buf[0] == containerEndChar) { return false; }
            if (buf[0] != '<') { throw new FormatException("class serialization does not start with '<'"); }
            ulong tmp107 = 0;
            DeserializeUlong(s, '*', out tmp107);
            ViewId = tmp107;
            s.Read(buf, 0, 1);
            if (buf[0] != '>') { throw new FormatException("class serialization does not end with '>'"); }
            return true;
        }
        public override void Deserialize(StreamReader s) {
            if (Deserialize(s, '*') == false) { throw new FormatException("main class deserialization failed"); }
        }
        public override int CompareTo(Object o) {
            int ret = 0;
            DssDestroyViewReq_SR actualObj = (DssDestroyViewReq_SR)(o);
            ret = ViewId.CompareTo(actualObj.ViewId);
            if (ret != 0) { return ret; }
            return 0;
        }
        public override bool Equals(Object obj) {
            if ((obj == null) || (this.GetType() != obj.GetType())) {
            return false;
            }
            return (this.CompareTo(obj) == 0);
        }
        public override int GetHashCode() {
            return (0 + this.ViewId.GetHashCode());
        }

        public override string ToString() {
            var sb = new System.Text.StringBuilder();
            sb.Append("<");
            sb.Append("ViewId="); sb.Append(this.ViewId.ToString()); sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }
        public override void SetRandom(Random rand) {
            this.ViewId = (ulong)(NextUInt64(rand));
        }
    }


    /// <summary>
    /// Describes a read of Length bytes starting at Offset within the given view.
    /// </summary>
    public class DssReadFromViewReq_SR : BaseSerializable {
        public ulong ViewId { get; protected set; }
        public ulong Offset { get; protected set; }
        public uint Length { get; protected set; }
        public DssReadFromViewReq_SR() {
            ViewId = 0;
            Offset = 0;
            Length = 0;
        }
        public DssReadFromViewReq_SR(ulong viewId, ulong offset, uint length) {
            ViewId = viewId;
            Offset = offset;
            Length = length;
        }
        /// <summary>
        /// Fields are written in the order ViewId, Offset, Length, e.g. view 2, offset 4096, length
        /// 512 gives "&lt;&lt;2&gt;&lt;1000&gt;&lt;200&gt;&gt;".
        /// </summary>
        public override void Serialize(StreamWriter s) {
            s.Write("<");
            s.Write(String.Format("<{0:X}>", ViewId));
            s.Write(String.Format("<{0:X}>", Offset));
            s.Write(String.Format("<{0:X}>", Length));
            s.Write(">");
        }
        public Boolean Deserialize(StreamReader s, Char containerEndChar) {
            Char[] buf = new Char[2];
            s.Read(buf, 0, 1);
            if (buf[0] == containerEndChar) { return false; }
            if (buf[0] != '<') { throw new FormatException("class serialization does not start with '<'"); }
            ulong tmp108 = 0;
            DeserializeUlong(s, '*', out tmp108);
            ViewId = tmp108;
            ulong tmp109 = 0;
            DeserializeUlong(s, '*', out tmp109);
            Offset = tmp109;
            uint tmp110 = 0;
            // Length is a uint, so it is parsed with the uint reader rather than the ulong one
            // used for the first two fields.
            DeserializeUint(s, '*', out tmp110);
            Length = tmp110;
            s.Read(buf, 0, 1);
            if (buf[0] != '>') { throw new FormatException("class serialization does not end with '>'"); }
            return true;
        }
        public override void Deserialize(StreamReader s) {
            if (Deserialize(s, '*') == false) { throw new FormatException("main class deserialization failed"); }
        }
        /// <summary>
        /// Orders by ViewId, then Offset, then Length.
        /// </summary>
        public override int CompareTo(Object o) {
            int ret = 0;
            DssReadFromViewReq_SR actualObj = (DssReadFromViewReq_SR)(o);
            ret = ViewId.CompareTo(actualObj.ViewId);
            if (ret != 0) { return ret; }
            ret = Offset.CompareTo(actualObj.Offset);
            if (ret != 0) { return ret; }
            ret = Length.CompareTo(actualObj.Length);
            if (ret != 0) { return ret; }
            return 0;
        }
        public override bool Equals(Object obj) {
            if ((obj == null) || (this.GetType() != obj.GetType())) {
            return false;
            }
            return (this.CompareTo(obj) == 0);
        }
        /// <summary>
        /// A plain sum of the three field hashes; distinct field combinations can share a hash.
        /// </summary>
        public override int GetHashCode() {
            return (0 + this.ViewId.GetHashCode() + this.Offset.GetHashCode() + this.Length.GetHashCode());
        }

        public override string ToString() {
            var sb = new System.Text.StringBuilder();
            sb.Append("<");
            sb.Append("ViewId="); sb.Append(this.ViewId.ToString()); sb.Append(" ");
            sb.Append("Offset="); sb.Append(this.Offset.ToString()); sb.Append(" ");
            sb.Append("Length="); sb.Append(this.Length.ToString()); sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }
        public override void SetRandom(Random rand) {
            this.ViewId = (ulong)(NextUInt64(rand));
            this.Offset = (ulong)(NextUInt64(rand));
            this.Length = (uint)(NextUInt32(rand));
        }
    }

    /// <summary>
    /// Carries the bytes returned by a read plus a return code; unlike the status response, the
    /// data comes before the code.
    /// </summary>
    public class DssReadFromViewRsp_SR : BaseSerializable {
        public byte[] Data { get; protected set; }
        public ReturnCode_SR ReturnCode { get; protected set; }
        public DssReadFromViewRsp_SR() {
            Data = null;
            ReturnCode = ReturnCode_SR.RC__SUCCESS;
        }
        public DssReadFromViewRsp_SR(byte[] data, ReturnCode_SR returnCode) {
            Data = data;
            ReturnCode = returnCode;
        }
        public override void Serialize(StreamWriter s) {
            s.Write("<");
            // Same null-flag scheme as the status map: "<0>" means no array and nothing further
            // for this field.
            Int32 nonNullData = (Data == null ? 0 : 1);
            s.Write(String.Format("<{0:X}>", nonNullData));
            if (nonNullData != 0) {
                s.Write("[");
                // The array is framed as "[", its length in hex, the encoded bytes, then "]"; a
                // 16-byte array starts "[<10>".
                s.Write(String.Format("<{0:X}>", Data.Length));
                SerializeByteArray(s, Data);
                s.Write("]");
            }
            s.Write(String.Format("<{0:X}>", (Int32)(ReturnCode)));
            s.Write(">");
        }
        /// <summary>
        /// Reading mirrors Serialize: flag, then the bracketed length and bytes when the flag is
        /// nonzero, then the return code.
        /// </summary>
        public Boolean Deserialize(StreamReader s, Char containerEndChar) {
            Char[] buf = new Char[2];
            s.Read(buf, 0, 1);
            if (buf[0] == containerEndChar) { return false; }
            if (buf[0] != '<') { throw new FormatException("class serialization does not start with '<'"); }
            Int32 nonNullData;
            DeserializeInt(s, '*', out nonNullData);
            if (nonNullData != 0) {
                Data = new byte[0];
                s.Read(buf, 0, 1);
                if (buf[0] != '[') { throw new FormatException("List serialization does not start with '['"); }
                int dataSize;
                // The length is read with ']' as the end character, so a ']' in its place raises
                // an exception rather than being taken as an empty array.
                if (DeserializeInt(s, ']', out dataSize) == false) { throw new Exception("Unexpected byte array length format"); }
                if (dataSize < 0) { throw new FormatException("Byte array length is negative"); }
                // Before allocating, a length larger than the whole stream is rejected when the
                // stream can seek, e.g. a 100-character stream claiming 0x1000 bytes.
                if (s.BaseStream != null && s.BaseStream.CanSeek && dataSize > s.BaseStream.Length) { throw new FormatException("Byte array length exceeds stream length"); }
                Data = new byte[dataSize];
                // Fills exactly dataSize bytes, so the following character must be the closing
                // ']'.
                DeserializeToByteArray(s, Data);
                s.Read(buf, 0, 1);
                if (buf[0] != ']') { throw new FormatException("List serialization does not end with ']'"); }
            }
            ReturnCode_SR tmp111 = (ReturnCode_SR)(ReturnCode_SR.RC__SUCCESS);
            DeserializeEnum<ReturnCode_SR>(s, '*', out tmp111);
            ReturnCode = tmp111;
            s.Read(buf, 0, 1);
            if (buf[0] != '>') { throw new FormatException("class serialization does not end with '>'"); }
            return true;
        }
        public override void Deserialize(StreamReader s) {
            if (Deserialize(s, '*') == false) { throw new FormatException("main class deserialization failed"); }
        }
        /// <summary>
        /// Null data sorts before non-null, then shorter arrays first, then bytewise. When both
        /// arrays are null the result is decided by ReturnCode alone.
        /// </summary>
        public override int CompareTo(Object o) {
            int ret = 0;
            DssReadFromViewRsp_SR actualObj = (DssReadFromViewRsp_SR)(o);
            // A null array gives true, and true compares above false, so an object with null Data
            // sorts after one with data.
            Boolean tmp112false1 = Data == null;
            Boolean tmp112false2 = (actualObj.Data == null);
            int tmp112false = tmp112false1.CompareTo(tmp112false2);
            if (tmp112false != 0) { return tmp112false; }
            if (tmp112false1) { return ReturnCode.CompareTo(actualObj.ReturnCode); }
            if (Data.Length != actualObj.Data.Length) {
                // Arrays of different lengths are ordered by length alone, e.g. 10 bytes against 4
                // returns 6.
                return Data.Length - actualObj.Data.Length;
            }
            for (int tmp113 = 0; tmp113 < Data.Length; ++tmp113) {
                // Bytes are compared as unsigned values, so 0xFF sorts above 0x01.
                ret = Data[tmp113].CompareTo(actualObj.Data[tmp113]);
                if (ret != 0) { return ret; }
            } 
            ret = ReturnCode.CompareTo(actualObj.ReturnCode);
            if (ret != 0) { return ret; }
            return 0;
        }
        public override bool Equals(Object obj) {
            if ((obj == null) || (this.GetType() != obj.GetType())) {
            return false;
            }
            return (this.CompareTo(obj) == 0);
        }
        public override int GetHashCode() {
            // Uses the array length rather than its reference, so Equals-equal objects hash alike;
            // null data contributes 0.
            return (0 + (this.Data == null ? 0 : this.Data.Length) + this.ReturnCode.GetHashCode());
        }

        public override string ToString() {
            var sb = new System.Text.StringBuilder();
            sb.Append("<");
            // Non-null data is shown through the array's own ToString, not as its byte values.
            sb.Append("Data="); if (this.Data == null) { sb.Append("NA"); } else { sb.Append(this.Data.ToString());} sb.Append(" ");
            sb.Append("ReturnCode="); sb.Append(this.ReturnCode.ToString()); sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }
        public override void SetRandom(Random rand) {
            // The parity of a generated integer decides whether Data is null or a new array.
            if (rand.Next(0, Int32.MaxValue) % 2 != 0) {
                Data = new byte[0];
                // Sizes range from 0 to 999, so an empty non-null array can be produced.
                int size = rand.Next(0, 1000);
                Data = new byte[size];
                for (int i = 0; i < size; ++i) {
                    Data[i] = (byte)(rand.Next(0, 255));
                }
            } else {
                Data = null;
            }
            // ReturnCode is set after Data in both branches, giving it values from 0 to 99.
            this.ReturnCode = (ReturnCode_SR)(rand.Next(0, 100));
        }
    }
}
