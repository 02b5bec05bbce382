/*
 * Defines small message types that convert their values to and from a text format built from angle
 * brackets, square brackets and hex numbers, read and written through StreamReader and
 * StreamWriter. Each Serialize writes '<', its members in a fixed order and '>', and
 * Deserialize(StreamReader) delegates to Deserialize(s, '*'). That overload reads the first
 * character, returns false if it is the given end marker and otherwise reads the members back in
 * the order Serialize wrote them, then checks for '>'. Nested objects and list elements reuse the
 * same overload, with ']' as the end marker inside lists. Equals relies on CompareTo, and list
 * members must be empty before deserializing into them.
 */
namespace Ixdavan.VRA.Serialization
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;

    #region GetFilesToCollectRsp_SR
    
    /// <summary>
    /// Holds a list of VraLogFileEntry_SR objects, serialized as '&lt;', a bracketed run of entries
    /// and '&gt;'. An empty list serializes as "&lt;[]&gt;".
    /// </summary>
    public class GetFilesToCollectRsp_SR : BaseSerializable
    {
        /// <summary>
        /// Entries in wire order. The parameterless constructor starts it empty, which Deserialize
        /// requires.
        /// </summary>
        public List<VraLogFileEntry_SR> LogFileEntries
        {
            get;
            protected set;
        }

        public GetFilesToCollectRsp_SR()
        {
            this.LogFileEntries = new List<VraLogFileEntry_SR>();
        }

        /// <summary>
        /// Stores the caller's list reference, not a copy. A null list here makes Serialize,
        /// CompareTo, GetHashCode and ToString throw when they read Count.
        /// </summary>
        public GetFilesToCollectRsp_SR(List<VraLogFileEntry_SR> logFileEntries)
        {
            this.LogFileEntries = logFileEntries;
        }

        /// <summary>
        /// No count and no separator are written between elements, so element boundaries depend
        /// only on each entry's own encoding, and the ']' marks the end of the run.
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            s.Write("[");
            for (int i = 0; i < LogFileEntries.Count; i++)
            {
                LogFileEntries[i].Serialize(s);
            }
            s.Write("]");
            s.Write(">");
        }

        /// <summary>
        /// Reads one object and returns true. It returns false without reading members when the
        /// first character equals containerEndChar. A caller reading a list passes ']' so that
        /// meeting the list end stops its loop, and the top-level overload passes '*'.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] c = new char[2];

            // Only one character is read into the two-character buffer, so only c[0] is ever
            // inspected.
            s.Read(c, 0, 1);
            if (c[0] == containerEndChar)  // good for deserializing List<T> which serializes to empty string
            {
                return false;
            }
            if (c[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }

            // Entries are appended to the existing list, so deserializing into an instance that
            // already holds entries is refused instead of merged.
            if (this.LogFileEntries.Count > 0)
            {
                throw new FormatException("LogFileEntries is not empty");
            }

            s.Read(c, 0, 1);
            if (c[0] != '[')
            {
                throw new FormatException("List serialization does not start with '['");
            }

            // Each pass creates a fresh entry and lets it read itself with ']' as its end marker.
            // The loop stops on the first false result, and the rejected instance is discarded.
            while (true)
            {
                VraLogFileEntry_SR mem = new VraLogFileEntry_SR();
                if (mem.Deserialize(s, ']') == false)
                {
                    break;
                }

                this.LogFileEntries.Add(mem);
            }

            // No separate read of ']' happens after the loop. This read takes the character that
            // follows the element read that ended the loop, and it must be '>'.
            s.Read(c, 0, 1);
            if (c[0] != '>')
            {
                throw new FormatException("class serialization does not end with '>'");
            }
            return true;
        }

        /// <summary>
        /// Top-level entry point. A stream whose first character is '*' is reported as a failure
        /// here rather than treated as an empty object. Other malformed input throws from the inner
        /// overload.
        /// </summary>
        public override void Deserialize(StreamReader s)
        {
            if (this.Deserialize(s, '*') == false)
            {
                throw new FormatException("main class deserialization failed");
            }
        }

        /// <summary>
        /// Orders first by list length, then element by element using each entry's CompareTo, and
        /// the first non-zero result wins. For example, 3 entries against 5 returns -2 without
        /// comparing any element. The cast throws InvalidCastException if o is another type.
        /// </summary>
        public override int CompareTo(object o)
        {
            int diff;

            var other = (GetFilesToCollectRsp_SR)o;

            // List<T> members
            if (LogFileEntries.Count != other.LogFileEntries.Count)
            {
                // Counts are never negative, so this subtraction cannot overflow and its sign
                // matches the ordering.
                return (LogFileEntries.Count - other.LogFileEntries.Count);
            }
            for (int i = 0; i < LogFileEntries.Count; i++)
            {
                diff = LogFileEntries[i].CompareTo(other.LogFileEntries[i]);
                if (diff != 0)
                {
                    return diff;
                }
            }

            return 0;
        }

        /// <summary>
        /// Null and differing runtime types are ruled out first, so the cast inside CompareTo
        /// cannot fail from here.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((obj == null) || (this.GetType() != obj.GetType()))
            {
                return false;
            }
            return (this.CompareTo(obj) == 0);
        }

        /// <summary>
        /// Only the count feeds the hash. Equal objects have equal counts, so this stays consistent
        /// with Equals, while all lists of one length collide.
        /// </summary>
        public override int GetHashCode()
        {
            int ret = 0;

            ret += LogFileEntries.Count;

            return ret;
        }

        /// <summary>
        /// Produces text such as "&lt;LogFileEntries=[e1 e2 ] &gt;", with a space after every
        /// element. A null element contributes only its trailing space because of the ?. operator.
        /// </summary>
        public override string ToString()
        {
            StringBuilder ret = new StringBuilder();

            ret.Append("<");

            // List<T> members to string
            ret.Append("LogFileEntries=");
            ret.Append("[");
            for (int i = 0; i < LogFileEntries.Count; i++)
            {
                ret.Append(LogFileEntries[i]?.ToString() + " ");
            }
            ret.Append("]");
            ret.Append(" ");

            ret.Append(">");
            return ret.ToString();
        }

        /// <summary>
        /// Appends 0 to 999 random entries, because Random.Next excludes its upper bound. They are
        /// added to whatever the list already holds.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            int count = rand.Next(0, 1000);
            for (int i = 0; i < count; i++)
            {
                VraLogFileEntry_SR mem = new VraLogFileEntry_SR();
                mem.SetRandom(rand);
                this.LogFileEntries.Add(mem);
            }
        }
    }

    #endregion

    #region ReadFromFile_SR

    /// <summary>
    /// Holds a string and two ints. For example, path a/b with Offset 16 and Length 255 serializes
    /// as &lt;&lt;"a/b"&gt;&lt;10&gt;&lt;FF&gt;&gt;.
    /// </summary>
    public class ReadFromFile_SR : BaseSerializable
    {
        public string InternalFilePath
        {
            get;
            protected set;
        }
        public int Offset 
        {
            get;
            protected set;
        }
        public int Length
        {
            get;
            protected set;
        }

        /// <summary>
        /// The path starts as an empty string rather than null, so the Contains check in Serialize
        /// and the string comparison in CompareTo work on a default instance.
        /// </summary>
        public ReadFromFile_SR()
        {
            this.InternalFilePath = "";
            this.Offset = 0;
            this.Length = 0;
        }

        /// <summary>
        /// Values are stored without checks. A negative int still serializes, as its 32-bit two's
        /// complement in hex.
        /// </summary>
        public ReadFromFile_SR(string internalFilePath, int offset, int length)
        {
            this.InternalFilePath = internalFilePath;
            this.Offset = offset;
            this.Length = length;
        }

        /// <summary>
        /// Member order is path, offset, length, and Deserialize reads them back positionally in
        /// the same order.
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");

            // The string is framed by double quotes with no escaping, so a quote inside it would
            // end the value early. Such input throws here, after the outer '<' has already gone to
            // the stream.
            if (InternalFilePath.Contains("\"")) { throw new Exception("serializer cannot serialize strings with double quotes (\") member name=InternalFilePath val=" + InternalFilePath); }
            s.Write("<\"" + InternalFilePath + "\">");
            // {0:X} writes upper-case hex with no prefix or padding: 16 becomes "10" and -1
            // becomes "FFFFFFFF".
            s.Write(string.Format("<{0:X}>", Offset));
            s.Write(string.Format("<{0:X}>", Length));
            s.Write(">");
        }

        /// <summary>
        /// Same framing as the other classes: one leading character, the three members in written
        /// order, then '&gt;'.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] c = new char[2];

            s.Read(c, 0, 1);
            if (c[0] == containerEndChar)  // good for deserializing List<T> which serializes to empty string
            {
                return false;
            }
            if (c[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }
            // Each value goes through a local because a property cannot be passed as an out
            // argument. The property is assigned right after each read.
            string __target__InternalFilePath = "";
            DeserializeString(s, '*', out __target__InternalFilePath);
            this.InternalFilePath = __target__InternalFilePath;
            int __target__Offset = 0;
            DeserializeInt(s, '*', out __target__Offset);
            this.Offset = __target__Offset;
            int __target__Length = 0;
            DeserializeInt(s, '*', out __target__Length);
            this.Length = __target__Length;
            s.Read(c, 0, 1);
            if (c[0] != '>')
            {
                throw new FormatException("class serialization does not end with '>'");
            }
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (this.Deserialize(s, '*') == false)
            {
                throw new FormatException("main class deserialization failed");
            }
        }

        /// <summary>
        /// Compares the path with string.CompareTo, which is culture-sensitive, then the offset,
        /// then the length. The first difference decides.
        /// </summary>
        public override int CompareTo(object o)
        {
            int diff;

            var other = (ReadFromFile_SR)o;

            diff = InternalFilePath.CompareTo(other.InternalFilePath);
            if (diff != 0)
            {
                return diff;
            }
            diff = Offset.CompareTo(other.Offset);
            if (diff != 0)
            {
                return diff;
            }
            diff = Length.CompareTo(other.Length);
            if (diff != 0)
            {
                return diff;
            }

            return 0;
        }

        public override bool Equals(object obj)
        {
            if ((obj == null) || (this.GetType() != obj.GetType()))
            {
                return false;
            }
            return (this.CompareTo(obj) == 0);
        }

        /// <summary>
        /// Adds the three member hashes, so two objects that differ only by swapping Offset and
        /// Length values share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            int ret = 0;

            ret += InternalFilePath.GetHashCode();
            ret += Offset.GetHashCode();
            ret += Length.GetHashCode();

            return ret;
        }

        /// <summary>
        /// Shows decimal values, for example "&lt;InternalFilePath=a/b Offset=16 Length=255 &gt;",
        /// unlike the hex written on the wire.
        /// </summary>
        public override string ToString()
        {
            StringBuilder ret = new StringBuilder();

            ret.Append("<");

            ret.Append("InternalFilePath=");
            ret.Append(InternalFilePath.ToString());
            ret.Append(" ");
            ret.Append("Offset=");
            ret.Append(Offset.ToString());
            ret.Append(" ");
            ret.Append("Length=");
            ret.Append(Length.ToString());
            ret.Append(" ");

            ret.Append(">");
            return ret.ToString();
        }

        /// <summary>
        /// Offset and Length come out between 0 and int.MaxValue - 1, so random instances are never
        /// negative.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            this.InternalFilePath = RandomString(rand);
            this.Offset = rand.Next(0, int.MaxValue);
            this.Length = rand.Next(0, int.MaxValue);
        }
    }
    
    #endregion

    #region ReadFromFileRsp_SR

    /// <summary>
    /// Holds an optional byte array. A presence flag separates null from an array: null writes
    /// "&lt;&lt;0&gt;&gt;", while a 3-byte array writes "&lt;&lt;1&gt;[&lt;3&gt;", then the bytes
    /// through SerializeByteArray, then "]&gt;".
    /// </summary>
    public class ReadFromFileRsp_SR : BaseSerializable
    {
        public byte[] Data
        {
            get;
            protected set;
        }

        public ReadFromFileRsp_SR()
        {
            // Null is a distinct state from an empty array, and it is encoded with flag 0.
            this.Data = null;
        }

        public ReadFromFileRsp_SR(byte[] data)
        {
            this.Data = data;
        }

        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            // An empty array still gets flag 1, so after the round trip it is distinct from null.
            int __Data = Data == null ? 0 : 1;
            s.Write(string.Format("<{0:X}>", __Data));
            if (__Data != 0)
            {
                s.Write("[");
                // The length goes before the bytes so the reader can allocate the exact buffer
                // before filling it.
                s.Write(string.Format("<{0:X}>", Data.Length));
                SerializeByteArray(s, Data);
                s.Write("]");
            }
            s.Write(">");
        }

        /// <summary>
        /// Mirrors Serialize. It reads the flag and expects the bracketed length and bytes only
        /// when the flag is non-zero.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] c = new char[2];

            s.Read(c, 0, 1);
            if (c[0] == containerEndChar)  // good for deserializing List<T> which serializes to empty string
            {
                return false;
            }
            if (c[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }
            int __Data = 0;
            DeserializeInt(s, '*', out __Data);
            // Any non-zero flag counts as present, not only 1. When the flag is zero, Data keeps
            // its previous value, which is null on a fresh instance.
            if (__Data != 0)
            {
                Data = new byte[0];
                s.Read(c, 0, 1);
                if (c[0] != '[')
                {
                    throw new FormatException("List serialization does not start with '['");
                }
                int __Data_sz = 0;
                // ']' is the end marker for the length field. A false result means no length was
                // found, and that is an error here, not an empty array.
                if (DeserializeInt(s, ']', out __Data_sz) == false)
                {
                    throw new Exception("Unexpected byte array length format");
                }
                // Checked before allocation, since creating an array with a negative size throws.
                if (__Data_sz < 0)
                {
                    throw new FormatException("byte array length is negative");
                }
                Data = new byte[__Data_sz];
                // The array is sized from the length just read, so that count must match the
                // number of bytes that follow before the closing ']'.
                DeserializeToByteArray(s, Data);
                s.Read(c, 0, 1);
                if (c[0] != ']')
                {
                    throw new FormatException("List serialization does not end with ']'");
                }
            }
            s.Read(c, 0, 1);
            if (c[0] != '>')
            {
                throw new FormatException("class serialization does not end with '>'");
            }
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (this.Deserialize(s, '*') == false)
            {
                throw new FormatException("main class deserialization failed");
            }
        }

        /// <summary>
        /// When exactly one side is null, the result is true.CompareTo(false), which is positive
        /// when this Data is null, so null sorts after any array. Two nulls are equal. Otherwise
        /// the shorter array sorts first, then bytes are compared in order: {1,2} against {1,3}
        /// returns a negative value at index 1.
        /// </summary>
        public override int CompareTo(object o)
        {
            int diff;

            var other = (ReadFromFileRsp_SR)o;

            // byte[] member
            if ((Data == null) != (other.Data == null))
            {
                return (Data == null).CompareTo(other.Data == null);
            }
            if (Data == null)
            {
                return 0;
            }
            if (Data.Length != other.Data.Length)
            {
                return (Data.Length - other.Data.Length);
            }
            for (int i = 0; i < Data.Length; i++)
            {
                diff = Data[i].CompareTo(other.Data[i]);
                if (diff != 0)
                {
                    return diff;
                }
            }

            return 0;
        }

        public override bool Equals(object obj)
        {
            if ((obj == null) || (this.GetType() != obj.GetType()))
            {
                return false;
            }
            return (this.CompareTo(obj) == 0);
        }

        /// <summary>
        /// Only the length is hashed, and null counts as 0. Null and an empty array therefore share
        /// a hash though they are unequal, which is allowed.
        /// </summary>
        public override int GetHashCode()
        {
            int ret = 0;

            ret += Data?.Length ?? 0;

            return ret;
        }

        public override string ToString()
        {
            StringBuilder ret = new StringBuilder();

            ret.Append("<");

            // byte[] member to string
            ret.Append("Data=");
            // "NA" stands for a null array.
            if (Data == null)
            {
                ret.Append("NA");
            }
            else
            {
                ret.Append(Data.ToString());
            }
            ret.Append(" ");

            ret.Append(">");
            return ret.ToString();
        }

        /// <summary>
        /// About half the time this builds an array of 0 to 999 bytes, each between 0 and 254
        /// because Next's bound is exclusive. Otherwise it sets null, so random instances cover
        /// both encodings.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            if ((rand.Next(0, int.MaxValue) % 2) != 0) // enter only sometimes
            {
                this.Data = new byte[0];
                int sz = rand.Next(0, 1000);
                this.Data = new byte[sz];
                for (int j = 0; j < sz; j++)
                {
                    this.Data[j] = (byte)(rand.Next(0, byte.MaxValue));
                }
            }
            else
            {
                this.Data = null;
            }
        }
    }
    
    #endregion

    #region GeneralRsp_SR

    /// <summary>
    /// Holds one ReturnCode_SR value, written as its underlying number in hex.
    /// </summary>
    public class GeneralRsp_SR : BaseSerializable
    {
        public ReturnCode_SR ReturnCode
        {
            get;
            protected set;
        }

        public GeneralRsp_SR()
        {
            // The default here matches the starting value of the out local used in Deserialize.
            this.ReturnCode = ReturnCode_SR.RC__SUCCESS;
        }

        public GeneralRsp_SR(ReturnCode_SR returnCode)
        {
            this.ReturnCode = returnCode;
        }

        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            // The cast to int gives unpadded hex. Formatting the enum itself with X would zero-pad
            // it to the width of its underlying type.
            s.Write(string.Format("<{0:X}>", (int)ReturnCode));
            s.Write(">");
        }

        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] c = new char[2];

            s.Read(c, 0, 1);
            if (c[0] == containerEndChar)  // good for deserializing List<T> which serializes to empty string
            {
                return false;
            }
            if (c[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }
            ReturnCode_SR __target__ReturnCode = ReturnCode_SR.RC__SUCCESS;
            DeserializeEnum(s, '*', out __target__ReturnCode);
            this.ReturnCode = __target__ReturnCode;
            s.Read(c, 0, 1);
            if (c[0] != '>')
            {
                throw new FormatException("class serialization does not end with '>'");
            }
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (this.Deserialize(s, '*') == false)
            {
                throw new FormatException("main class deserialization failed");
            }
        }

        public override int CompareTo(object o)
        {
            int diff;

            var other = (GeneralRsp_SR)o;

            // Enum CompareTo orders by the underlying numeric value, not by name.
            diff = ReturnCode.CompareTo(other.ReturnCode);
            if (diff != 0)
            {
                return diff;
            }

            return 0;
        }

        public override bool Equals(object obj)
        {
            if ((obj == null) || (this.GetType() != obj.GetType()))
            {
                return false;
            }
            return (this.CompareTo(obj) == 0);
        }

        public override int GetHashCode()
        {
            int ret = 0;

            ret += ReturnCode.GetHashCode();

            return ret;
        }

        public override string ToString()
        {
            StringBuilder ret = new StringBuilder();

            ret.Append("<");

            ret.Append("ReturnCode=");
            ret.Append(ReturnCode.ToString());
            ret.Append(" ");

            ret.Append(">");
            return ret.ToString();
        }

        public override void SetRandom(Random rand)
        {
            // Any number from 0 to 99 is cast, whether or not it names a member. For an unnamed
            // value, ToString prints the number itself.
            this.ReturnCode = (ReturnCode_SR)rand.Next(0, 100);
        }
    }

    #endregion

    #region BoolRsp_SR

    /// <summary>
    /// Holds one bool, written as hex 1 or 0, so true serializes as "&lt;&lt;1&gt;&gt;".
    /// </summary>
    public class BoolRsp_SR : BaseSerializable
    {
        public bool Res
        {
            get;
            protected set;
        }

        public BoolRsp_SR()
        {
            this.Res = false;
        }

        public BoolRsp_SR(bool res)
        {
            this.Res = res;
        }

        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            s.Write(string.Format("<{0:X}>", Res ? 1 : 0));
            s.Write(">");
        }

        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] c = new char[2];

            s.Read(c, 0, 1);
            if (c[0] == containerEndChar)  // good for deserializing List<T> which serializes to empty string
            {
                return false;
            }
            if (c[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }
            bool __target__Res = false;
            DeserializeBool(s, '*', out __target__Res);
            this.Res = __target__Res;
            s.Read(c, 0, 1);
            if (c[0] != '>')
            {
                throw new FormatException("class serialization does not end with '>'");
            }
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (this.Deserialize(s, '*') == false)
            {
                throw new FormatException("main class deserialization failed");
            }
        }

        public override int CompareTo(object o)
        {
            int diff;

            var other = (BoolRsp_SR)o;

            // bool.CompareTo puts false before true.
            diff = Res.CompareTo(other.Res);
            if (diff != 0)
            {
                return diff;
            }

            return 0;
        }

        public override bool Equals(object obj)
        {
            if ((obj == null) || (this.GetType() != obj.GetType()))
            {
                return false;
            }
            return (this.CompareTo(obj) == 0);
        }

        public override int GetHashCode()
        {
            int ret = 0;

            ret += Res.GetHashCode();

            return ret;
        }

        public override string ToString()
        {
            StringBuilder ret = new StringBuilder();

            ret.Append("<");

            ret.Append("Res=");
            ret.Append(Res.ToString());
            ret.Append(" ");

            ret.Append(">");
            return ret.ToString();
        }

        public override void SetRandom(Random rand)
        {
            this.Res = (byte)(rand.Next(0, 1)) != 0;
        }
    }

    #endregion

    #region VraMemoryResources_SR

    /// <summary>
    /// Holds four unsigned 64-bit counters, written in declaration order as unpadded hex. A value
    /// of 4096 appears as &lt;1000&gt;, and a default instance as
    /// "&lt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&gt;".
    /// </summary>
    public class VraMemoryResources_SR : BaseSerializable
    {
        public ulong LocalUsageBytes
        {
            get;
            protected set;
        }
        public ulong LocalCapacityBytes
        {
            get;
            protected set;
        }
        public ulong RemoteUsageBytes
        {
            get;
            protected set;
        }
        public ulong RemoteCapacityBytes
        {
            get;
            protected set;
        }

        public VraMemoryResources_SR()
        {
            this.LocalUsageBytes = 0;
            this.LocalCapacityBytes = 0;
            this.RemoteUsageBytes = 0;
            this.RemoteCapacityBytes = 0;
        }

        public VraMemoryResources_SR(ulong localUsageBytes, ulong localCapacityBytes, ulong remoteUsageBytes, ulong remoteCapacityBytes)
        {
            this.LocalUsageBytes = localUsageBytes;
            this.LocalCapacityBytes = localCapacityBytes;
            this.RemoteUsageBytes = remoteUsageBytes;
            this.RemoteCapacityBytes = remoteCapacityBytes;
        }

        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            s.Write(string.Format("<{0:X}>", LocalUsageBytes));
            s.Write(string.Format("<{0:X}>", LocalCapacityBytes));
            s.Write(string.Format("<{0:X}>", RemoteUsageBytes));
            s.Write(string.Format("<{0:X}>", RemoteCapacityBytes));
            s.Write(">");
        }

        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] c = new char[2];

            s.Read(c, 0, 1);
            if (c[0] == containerEndChar)  // good for deserializing List<T> which serializes to empty string
            {
                return false;
            }
            if (c[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }
            // Nothing on the wire names the fields, so these four reads must stay in the same
            // order as the writes in Serialize. Swapping two would silently assign values to the
            // wrong properties.
            ulong __target__LocalUsageBytes = 0;
            DeserializeUlong(s, '*', out __target__LocalUsageBytes);
            this.LocalUsageBytes = __target__LocalUsageBytes;
            ulong __target__LocalCapacityBytes = 0;
            DeserializeUlong(s, '*', out __target__LocalCapacityBytes);
            this.LocalCapacityBytes = __target__LocalCapacityBytes;
            ulong __target__RemoteUsageBytes = 0;
            DeserializeUlong(s, '*', out __target__RemoteUsageBytes);
            this.RemoteUsageBytes = __target__RemoteUsageBytes;
            ulong __target__RemoteCapacityBytes = 0;
            DeserializeUlong(s, '*', out __target__RemoteCapacityBytes);
            this.RemoteCapacityBytes = __target__RemoteCapacityBytes;
            s.Read(c, 0, 1);
            if (c[0] != '>')
            {
                throw new FormatException("class serialization does not end with '>'");
            }
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (this.Deserialize(s, '*') == false)
            {
                throw new FormatException("main class deserialization failed");
            }
        }

        public override int CompareTo(object o)
        {
            int diff;

            var other = (VraMemoryResources_SR)o;

            // ulong.CompareTo is used instead of subtraction, which could not express the sign
            // correctly for unsigned values that differ by more than int range.
            diff = LocalUsageBytes.CompareTo(other.LocalUsageBytes);
            if (diff != 0)
            {
                return diff;
            }
            diff = LocalCapacityBytes.CompareTo(other.LocalCapacityBytes);
            if (diff != 0)
            {
                return diff;
            }
            diff = RemoteUsageBytes.CompareTo(other.RemoteUsageBytes);
            if (diff != 0)
            {
                return diff;
            }
            diff = RemoteCapacityBytes.CompareTo(other.RemoteCapacityBytes);
            if (diff != 0)
            {
                return diff;
            }

            return 0;
        }

        public override bool Equals(object obj)
        {
            if ((obj == null) || (this.GetType() != obj.GetType()))
            {
                return false;
            }
            return (this.CompareTo(obj) == 0);
        }

        public override int GetHashCode()
        {
            int ret = 0;

            // The four hashes are summed. Two instances with the same values in different fields
            // can collide.
            ret += LocalUsageBytes.GetHashCode();
            ret += LocalCapacityBytes.GetHashCode();
            ret += RemoteUsageBytes.GetHashCode();
            ret += RemoteCapacityBytes.GetHashCode();

            return ret;
        }

        public override string ToString()
        {
            StringBuilder ret = new StringBuilder();

            ret.Append("<");

            ret.Append("LocalUsageBytes=");
            ret.Append(LocalUsageBytes.ToString());
            ret.Append(" ");
            ret.Append("LocalCapacityBytes=");
            ret.Append(LocalCapacityBytes.ToString());
            ret.Append(" ");
            ret.Append("RemoteUsageBytes=");
            ret.Append(RemoteUsageBytes.ToString());
            ret.Append(" ");
            ret.Append("RemoteCapacityBytes=");
            ret.Append(RemoteCapacityBytes.ToString());
            ret.Append(" ");

            ret.Append(">");
            return ret.ToString();
        }

        /// <summary>
        /// Each counter is drawn independently, so random usage values may exceed the matching
        /// capacity.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            this.LocalUsageBytes = BaseSerializable.NextUInt64(rand);
            this.LocalCapacityBytes = BaseSerializable.NextUInt64(rand);
            this.RemoteUsageBytes = BaseSerializable.NextUInt64(rand);
            this.RemoteCapacityBytes = BaseSerializable.NextUInt64(rand);
        }
    }
    
    #endregion
    
    #region VraCpuResources_SR

    /// <summary>
    /// Holds one int with no range check. SetRandom fills it with values up to int.MaxValue - 1.
    /// </summary>
    public class VraCpuResources_SR : BaseSerializable
    {
        public int CpuUsagePercent
        {
            get;
            protected set;
        }

        public VraCpuResources_SR()
        {
            this.CpuUsagePercent = 0;
        }

        public VraCpuResources_SR(int cpuUsagePercent)
        {
            this.CpuUsagePercent = cpuUsagePercent;
        }

        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            s.Write(string.Format("<{0:X}>", CpuUsagePercent));
            s.Write(">");
        }

        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] c = new char[2];

            s.Read(c, 0, 1);
            if (c[0] == containerEndChar)  // good for deserializing List<T> which serializes to empty string
            {
                return false;
            }
            if (c[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }
            int __target__CpuUsagePercent = 0;
            DeserializeInt(s, '*', out __target__CpuUsagePercent);
            this.CpuUsagePercent = __target__CpuUsagePercent;
            s.Read(c, 0, 1);
            if (c[0] != '>')
            {
                throw new FormatException("class serialization does not end with '>'");
            }
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (this.Deserialize(s, '*') == false)
            {
                throw new FormatException("main class deserialization failed");
            }
        }

        public override int CompareTo(object o)
        {
            int diff;

            var other = (VraCpuResources_SR)o;

            diff = CpuUsagePercent.CompareTo(other.CpuUsagePercent);
            if (diff != 0)
            {
                return diff;
            }

            return 0;
        }

        public override bool Equals(object obj)
        {
            if ((obj == null) || (this.GetType() != obj.GetType()))
            {
                return false;
            }
            return (this.CompareTo(obj) == 0);
        }

        public override int GetHashCode()
        {
            int ret = 0;

            ret += CpuUsagePercent.GetHashCode();

            return ret;
        }

        public override string ToString()
        {
            StringBuilder ret = new StringBuilder();

            ret.Append("<");

            ret.Append("CpuUsagePercent=");
            ret.Append(CpuUsagePercent.ToString());
            ret.Append(" ");

            ret.Append(">");
            return ret.ToString();
        }

        public override void SetRandom(Random rand)
        {
            this.CpuUsagePercent = rand.Next(0, int.MaxValue);
        }
    }

    #endregion

    #region QueryVraResourcesRsp_SR

    /// <summary>
    /// Combines a VraMemoryResources_SR and a VraCpuResources_SR. Their complete encodings sit
    /// inside one more pair of angle brackets, so a default instance writes
    /// "&lt;&lt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&gt;&lt;&lt;0&gt;&gt;&gt;".
    /// </summary>
    public class QueryVraResourcesRsp_SR : BaseSerializable
    {
        public VraMemoryResources_SR VraMemoryResources
        {
            get;
            protected set;
        }
        public VraCpuResources_SR VraCpuResources
        {
            get;
            protected set;
        }

        /// <summary>
        /// Both children are created here because Serialize, CompareTo, GetHashCode, ToString and
        /// SetRandom call into them without null checks.
        /// </summary>
        public QueryVraResourcesRsp_SR()
        {
            this.VraMemoryResources = new VraMemoryResources_SR();
            this.VraCpuResources = new VraCpuResources_SR();
        }

        /// <summary>
        /// References are stored as given. Passing null for either child makes those later calls
        /// throw NullReferenceException.
        /// </summary>
        public QueryVraResourcesRsp_SR(VraMemoryResources_SR vraMemoryResources, VraCpuResources_SR vraCpuResources)
        {
            this.VraMemoryResources = vraMemoryResources;
            this.VraCpuResources = vraCpuResources;
        }

        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            // Children write their own '<' and '>', so this method adds only the outer pair.
            VraMemoryResources.Serialize(s);
            VraCpuResources.Serialize(s);
            s.Write(">");
        }

        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] c = new char[2];

            s.Read(c, 0, 1);
            if (c[0] == containerEndChar)  // good for deserializing List<T> which serializes to empty string
            {
                return false;
            }
            if (c[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }
            // Fresh children are read and then assigned. Their bool results are not checked, so a
            // child whose first character is '*' is returned unread with default values and still
            // assigned.
            VraMemoryResources_SR __target__VraMemoryResources = new VraMemoryResources_SR();
            __target__VraMemoryResources.Deserialize(s, '*');
            this.VraMemoryResources = __target__VraMemoryResources;
            VraCpuResources_SR __target__VraCpuResources = new VraCpuResources_SR();
            __target__VraCpuResources.Deserialize(s, '*');
            this.VraCpuResources = __target__VraCpuResources;
            s.Read(c, 0, 1);
            if (c[0] != '>')
            {
                throw new FormatException("class serialization does not end with '>'");
            }
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (this.Deserialize(s, '*') == false)
            {
                throw new FormatException("main class deserialization failed");
            }
        }

        public override int CompareTo(object o)
        {
            int diff;

            var other = (QueryVraResourcesRsp_SR)o;

            // Memory decides the order first, and CPU is compared only when the memory values are
            // equal.
            diff = VraMemoryResources.CompareTo(other.VraMemoryResources);
            if (diff != 0)
            {
                return diff;
            }
            diff = VraCpuResources.CompareTo(other.VraCpuResources);
            if (diff != 0)
            {
                return diff;
            }

            return 0;
        }

        public override bool Equals(object obj)
        {
            if ((obj == null) || (this.GetType() != obj.GetType()))
            {
                return false;
            }
            return (this.CompareTo(obj) == 0);
        }

        public override int GetHashCode()
        {
            int ret = 0;

            // Each child hash is itself a sum of its member hashes, so this is a sum across all
            // five values.
            ret += VraMemoryResources.GetHashCode();
            ret += VraCpuResources.GetHashCode();

            return ret;
        }

        public override string ToString()
        {
            StringBuilder ret = new StringBuilder();

            ret.Append("<");

            ret.Append("VraMemoryResources=");
            ret.Append(VraMemoryResources.ToString());
            ret.Append(" ");
            ret.Append("VraCpuResources=");
            ret.Append(VraCpuResources.ToString());
            ret.Append(" ");

            ret.Append(">");
            return ret.ToString();
        }

        public override void SetRandom(Random rand)
        {
            // Randomizes the existing child objects in place rather than replacing them.
            this.VraMemoryResources.SetRandom(rand);
            this.VraCpuResources.SetRandom(rand);
        }
    }

    #endregion

    #region PauseVolumesNetworkReq_SR

    /// <summary>
    /// Holds two lists of ulong values, written as two bracketed runs of hex items with no counts.
    /// For example, a first list of 1 and 255 with an empty second list serializes as
    /// "&lt;[&lt;1&gt;&lt;FF&gt;][]&gt;".
    /// </summary>
    public class PauseVolumesNetworkReq_SR : BaseSerializable
    {
        public List<ulong> VoluemsToPause
        {
            get;
            protected set;
        }
        public List<ulong> VoluemsToResume
        {
            get;
            protected set;
        }

        public PauseVolumesNetworkReq_SR()
        {
            this.VoluemsToPause = new List<ulong>();
            this.VoluemsToResume = new List<ulong>();
        }

        public PauseVolumesNetworkReq_SR(List<ulong> voluemsToPause, List<ulong> voluemsToResume)
        {
            this.VoluemsToPause = voluemsToPause;
            this.VoluemsToResume = voluemsToResume;
        }

        /// <summary>
        /// The first list is always written before the second, and each run is ended only by its
        /// ']'.
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            s.Write("[");
            for (int i = 0; i < VoluemsToPause.Count; i++)
            {
                s.Write(string.Format("<{0:X}>", VoluemsToPause[i]));
            }
            s.Write("]");
            s.Write("[");
            for (int i = 0; i < VoluemsToResume.Count; i++)
            {
                s.Write(string.Format("<{0:X}>", VoluemsToResume[i]));
            }
            s.Write("]");
            s.Write(">");
        }

        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] c = new char[2];

            s.Read(c, 0, 1);
            if (c[0] == containerEndChar)  // good for deserializing List<T> which serializes to empty string
            {
                return false;
            }
            if (c[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }

            // Values are appended, so this list must be empty beforehand.
            if (this.VoluemsToPause.Count > 0)
            {
                throw new FormatException("VoluemsToPause is not empty");
            }

            s.Read(c, 0, 1);
            if (c[0] != '[')
            {
                throw new FormatException("List serialization does not start with '['");
            }

            // Each item is read with ']' as its end marker, and a false result ends the loop. The
            // code then reads the second list's '[' directly, with no read of ']' between the
            // lists.
            while (true)
            {
                ulong mem = 0;
                if (DeserializeUlong(s, ']', out mem) == false)
                {
                    break;
                }

                this.VoluemsToPause.Add(mem);
            }

            // Checked only after the first list has been filled, so a non-empty second list throws
            // with the first list already changed.
            if (this.VoluemsToResume.Count > 0)
            {
                throw new FormatException("VoluemsToResume is not empty");
            }

            s.Read(c, 0, 1);
            if (c[0] != '[')
            {
                throw new FormatException("List serialization does not start with '['");
            }

            while (true)
            {
                ulong mem = 0;
                if (DeserializeUlong(s, ']', out mem) == false)
                {
                    break;
                }

                this.VoluemsToResume.Add(mem);
            }

            // For "<[<1><FF>][]>" the reads are '<', '[', the items 1 and 255, the end of the
            // first run, '[', the end of the second run, and finally this '>'.
            s.Read(c, 0, 1);
            if (c[0] != '>')
            {
                throw new FormatException("class serialization does not end with '>'");
            }
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (this.Deserialize(s, '*') == false)
            {
                throw new FormatException("main class deserialization failed");
            }
        }

        /// <summary>
        /// The first list decides fully, by count and then by elements, before the second list is
        /// examined. For example, with equal first lists and second counts of 2 and 0, the result
        /// is 2.
        /// </summary>
        public override int CompareTo(object o)
        {
            int diff;

            var other = (PauseVolumesNetworkReq_SR)o;

            // List<T> members
            if (VoluemsToPause.Count != other.VoluemsToPause.Count)
            {
                return (VoluemsToPause.Count - other.VoluemsToPause.Count);
            }
            for (int i = 0; i < VoluemsToPause.Count; i++)
            {
                diff = VoluemsToPause[i].CompareTo(other.VoluemsToPause[i]);
                if (diff != 0)
                {
                    return diff;
                }
            }
            // List<T> members
            if (VoluemsToResume.Count != other.VoluemsToResume.Count)
            {
                return (VoluemsToResume.Count - other.VoluemsToResume.Count);
            }
            for (int i = 0; i < VoluemsToResume.Count; i++)
            {
                diff = VoluemsToResume[i].CompareTo(other.VoluemsToResume[i]);
                if (diff != 0)
                {
                    return diff;
                }
            }

            return 0;
        }

        public override bool Equals(object obj)
        {
            if ((obj == null) || (this.GetType() != obj.GetType()))
            {
                return false;
            }
            return (this.CompareTo(obj) == 0);
        }

        public override int GetHashCode()
        {
            int ret = 0;

            // Only the two counts are hashed, which is consistent with Equals since equal lists
            // share counts.
            ret += VoluemsToPause.Count;
            ret += VoluemsToResume.Count;

            return ret;
        }

        public override string ToString()
        {
            StringBuilder ret = new StringBuilder();

            ret.Append("<");

            // List<T> members to string
            ret.Append("VoluemsToPause=");
            ret.Append("[");
            for (int i = 0; i < VoluemsToPause.Count; i++)
            {
                // ToString prints values in decimal, while the wire form uses hex.
                ret.Append(VoluemsToPause[i].ToString() + " ");
            }
            ret.Append("]");
            ret.Append(" ");
            // List<T> members to string
            ret.Append("VoluemsToResume=");
            ret.Append("[");
            for (int i = 0; i < VoluemsToResume.Count; i++)
            {
                ret.Append(VoluemsToResume[i].ToString() + " ");
            }
            ret.Append("]");
            ret.Append(" ");

            ret.Append(">");
            return ret.ToString();
        }

        /// <summary>
        /// Each list gets 0 to 999 values appended to its current contents, drawn from
        /// BaseSerializable.NextUInt64.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            int count;
            count = rand.Next(0, 1000);
            for (int i = 0; i < count; i++)
            {
                ulong mem = new ulong();
                {
                    mem = BaseSerializable.NextUInt64(rand);
                }
                this.VoluemsToPause.Add(mem);
            }
            count = rand.Next(0, 1000);
            for (int i = 0; i < count; i++)
            {
                ulong mem = new ulong();
                {
                    mem = BaseSerializable.NextUInt64(rand);
                }
                this.VoluemsToResume.Add(mem);
            }
        }
    }

    #endregion

    #region VraStatusForTests_SR

    /// <summary>
    /// Holds one int with the same wire pattern as VraCpuResources_SR. A value of 10 writes
    /// "&lt;&lt;A&gt;&gt;".
    /// </summary>
    public class VraStatusForTests_SR : BaseSerializable
    {
        public int Dummy
        {
            get;
            protected set;
        }

        public VraStatusForTests_SR()
        {
            this.Dummy = 0;
        }

        public VraStatusForTests_SR(int dummy)
        {
            this.Dummy = dummy;
        }

        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            s.Write(string.Format("<{0:X}>", Dummy));
            s.Write(">");
        }

        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] c = new char[2];

            s.Read(c, 0, 1);
            if (c[0] == containerEndChar)  // good for deserializing List<T> which serializes to empty string
            {
                return false;
            }
            if (c[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }
            int __target__Dummy = 0;
            // The read result is not checked, and the value is assigned after the read.
            DeserializeInt(s, '*', out __target__Dummy);
            this.Dummy = __target__Dummy;
            s.Read(c, 0, 1);
            if (c[0] != '>')
            {
                throw new FormatException("class serialization does not end with '>'");
            }
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (this.Deserialize(s, '*') == false)
            {
                throw new FormatException("main class deserialization failed");
            }
        }

        public override int CompareTo(object o)
        {
            int diff;

            var other = (VraStatusForTests_SR)o;

            diff = Dummy.CompareTo(other.Dummy);
            if (diff != 0)
            {
                return diff;
            }

            return 0;
        }

        public override bool Equals(object obj)
        {
            if ((obj == null) || (this.GetType() != obj.GetType()))
            {
                return false;
            }
            return (this.CompareTo(obj) == 0);
        }

        public override int GetHashCode()
        {
            int ret = 0;

            ret += Dummy.GetHashCode();

            return ret;
        }

        public override string ToString()
        {
            StringBuilder ret = new StringBuilder();

            ret.Append("<");

            ret.Append("Dummy=");
            ret.Append(Dummy.ToString());
            ret.Append(" ");

            ret.Append(">");
            return ret.ToString();
        }

        public override void SetRandom(Random rand)
        {
            // Random values are never negative, so they exercise only the positive hex range.
            this.Dummy = rand.Next(0, int.MaxValue);
        }
    }

    #endregion
}
