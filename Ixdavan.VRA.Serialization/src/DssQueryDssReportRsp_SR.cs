/*
 * Holds a report of three unsigned usage figures, a backup count, a restore count and a bottleneck
 * name, and converts it to and from a text form built from angle brackets. Serialize writes each
 * field as its own bracketed token inside one outer pair of brackets. Deserialize reads the same
 * tokens back in the same order, using the base-class helpers. Because the tokens carry no field
 * names, the field order in the two methods must match. CompareTo walks the fields in that same
 * order, and Equals is built on it.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    public class DssQueryDssReportRsp_SR : BaseSerializable
    {
        public ulong CpuUsage { get; protected set; }
        public ulong HeapUsage { get; protected set; }
        public ulong PoolUsage { get; protected set; }
        public int NumOfBackups { get; protected set; }
        public int NumOfRestores { get; protected set; }
        public string BottleneckName { get; protected set; }

        /// <summary>
        /// Every field starts at zero or the empty string, so a fresh instance can be serialized
        /// without a null BottleneckName reaching the quote check.
        /// </summary>
        public DssQueryDssReportRsp_SR()
        {
            this.CpuUsage = 0;
            this.HeapUsage = 0;
            this.PoolUsage = 0;
            this.NumOfBackups = 0;
            this.NumOfRestores = 0;
            this.BottleneckName = "";
        }

        public DssQueryDssReportRsp_SR(
            ulong cpuUsage,
            ulong heapUsage,
            ulong poolUsage,
            int numOfBackups,
            int numOfRestores,
            string bottleneckName)
        {
            this.CpuUsage = cpuUsage;
            this.HeapUsage = heapUsage;
            this.PoolUsage = poolUsage;
            this.NumOfBackups = numOfBackups;
            this.NumOfRestores = numOfRestores;
            this.BottleneckName = bottleneckName;
        }

        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<");
            // Numbers are written in uppercase hexadecimal with no prefix. A CpuUsage of 255 is
            // written as <FF>, while ToString shows the same value as 255.
            s.Write("<{0:X}>", CpuUsage);
            s.Write("<{0:X}>", HeapUsage);
            s.Write("<{0:X}>", PoolUsage);
            // The int counts use the same X format, so a count of 26 becomes <1A>.
            s.Write("<{0:X}>", NumOfBackups);
            s.Write("<{0:X}>", NumOfRestores);
            // A double quote would end the quoted token early, so such a name is refused with an
            // exception. By that point the outer '<' and all five numbers are already in the
            // stream.
            if (this.BottleneckName.Contains("\"")) throw new Exception("serializer cannot serialize strings with double quotes (\") member name=BottleneckName val=" + this.BottleneckName);
            s.Write("<\"" + BottleneckName + "\">");
            s.Write(">");
        }

        /// <summary>
        /// Reads one instance, and the first character decides the case. If it equals
        /// containerEndChar, the enclosing container has ended and false is returned with that
        /// character consumed. Any character other than '&lt;' is a format error. The fields are
        /// then read in the order Serialize wrote them, and a closing '&gt;' must follow.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] state = new char[2];
            s.Read(state, 0, 1);
            if (state[0] == containerEndChar) return false;
            if (state[0] != '<') throw new FormatException("class serialization does not start with '<'");


            ulong CpuUsageDeserializeUlong;
            // Each value is read into a local and then assigned, because a property cannot be
            // passed as an out argument.
            DeserializeUlong(s, '*', out CpuUsageDeserializeUlong);
            this.CpuUsage = CpuUsageDeserializeUlong;
            ulong HeapUsageDeserializeUlong;
            DeserializeUlong(s, '*', out HeapUsageDeserializeUlong);
            this.HeapUsage = HeapUsageDeserializeUlong;
            ulong PoolUsageDeserializeUlong;
            DeserializeUlong(s, '*', out PoolUsageDeserializeUlong);
            this.PoolUsage = PoolUsageDeserializeUlong;
            int NumOfBackupsDeserializeInt;
            DeserializeInt(s, '*', out NumOfBackupsDeserializeInt);
            this.NumOfBackups = NumOfBackupsDeserializeInt;
            int NumOfRestoresDeserializeInt;
            DeserializeInt(s, '*', out NumOfRestoresDeserializeInt);
            this.NumOfRestores = NumOfRestoresDeserializeInt;
            string BottleneckNameDeserializeString;
            DeserializeString(s, '*', out BottleneckNameDeserializeString);
            this.BottleneckName = BottleneckNameDeserializeString;
            s.Read(state, 0, 1);
            if (state[0] != '>') throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        /// <summary>
        /// At top level the end character is '*'. A stream that starts with '*' therefore makes the
        /// inner call return false, which is reported as a FormatException.
        /// </summary>
        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*')) throw new FormatException("main class deserialization failed");
        }

        /// <summary>
        /// Compares the fields in declaration order and returns the first non-zero result. For
        /// example, with equal CpuUsage, a HeapUsage of 5 against 7 gives a negative value. The
        /// cast throws InvalidCastException for any other type, and a null argument fails when its
        /// first field is read.
        /// </summary>
        public override int CompareTo(object o)
        {
            int val;
            DssQueryDssReportRsp_SR other = (DssQueryDssReportRsp_SR)o;
            val = CpuUsage.CompareTo(other.CpuUsage); if (val != 0) return val;
            val = HeapUsage.CompareTo(other.HeapUsage); if (val != 0) return val;
            val = PoolUsage.CompareTo(other.PoolUsage); if (val != 0) return val;
            val = NumOfBackups.CompareTo(other.NumOfBackups); if (val != 0) return val;
            val = NumOfRestores.CompareTo(other.NumOfRestores); if (val != 0) return val;
            val = BottleneckName.CompareTo(other.BottleneckName); if (val != 0) return val;

            return 0;
        }

        /// <summary>
        /// Requires exactly the same runtime type, then defers to CompareTo, so two instances are
        /// equal when all six field comparisons return zero.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType()) return false;
            return CompareTo(obj) == 0;
        }

        /// <summary>
        /// Adds the six field hashes. BottleneckName must be non-null here, just as in Serialize
        /// and CompareTo.
        /// </summary>
        public override int GetHashCode()
        {
            return 0
                + this.CpuUsage.GetHashCode()
                + this.HeapUsage.GetHashCode()
                + this.PoolUsage.GetHashCode()
                + this.NumOfBackups.GetHashCode()
                + this.NumOfRestores.GetHashCode()
                + this.BottleneckName.GetHashCode()
            ;
        }

        /// <summary>
        /// Builds a readable form of name=value pairs with decimal numbers. This is not the format
        /// that Deserialize accepts.
        /// </summary>
        public override string ToString()
        {
            StringBuilder s = new StringBuilder();
            s.Append("<");
            s.Append("CpuUsage="); s.Append(CpuUsage.ToString()); s.Append(" ");
            s.Append("HeapUsage="); s.Append(HeapUsage.ToString()); s.Append(" ");
            s.Append("PoolUsage="); s.Append(PoolUsage.ToString()); s.Append(" ");
            s.Append("NumOfBackups="); s.Append(NumOfBackups.ToString()); s.Append(" ");
            s.Append("NumOfRestores="); s.Append(NumOfRestores.ToString()); s.Append(" ");
            s.Append("BottleneckName="); s.Append(BottleneckName.ToString()); s.Append(" ");
            s.Append(">");
            return s.ToString();
        }

        /// <summary>
        /// The usage figures come from NextUInt64. The counts lie between 0 and int.MaxValue - 1,
        /// because the upper bound of Random.Next is exclusive. The name comes from RandomString.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            this.CpuUsage = NextUInt64(rand);
            this.HeapUsage = NextUInt64(rand);
            this.PoolUsage = NextUInt64(rand);
            this.NumOfBackups = rand.Next(0, int.MaxValue);
            this.NumOfRestores = rand.Next(0, int.MaxValue);
            this.BottleneckName = RandomString(rand);
        }
    } // DssQueryDssReportRsp_SR
} // namespace Ixdavan.VRA.Serialization
