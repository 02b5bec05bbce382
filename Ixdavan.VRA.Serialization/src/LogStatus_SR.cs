/*
 * Holds six unsigned counters about log and mini-FIFO segment usage and turns them into and back
 * from a bracketed hexadecimal text form. Serialize writes an outer '<', then each counter as its
 * own '<hex>' group, then '>'. Deserialize reads the groups back in that same fixed order, so
 * Serialize, Deserialize and CompareTo must keep the property order in step. Equals is built on
 * CompareTo, GetHashCode sums the same six values, and SetRandom fills every counter.
 */
using System;
using System.Text;
using System.IO;

namespace Ixdavan.VRA.Serialization
{
    /// <summary>
    /// Setters are protected, so code outside this class and its subclasses sets the counters only
    /// through the six-argument constructor, Deserialize or SetRandom.
    /// </summary>
    public class LogStatus_SR : BaseSerializable
    {
        public uint CurrentFreeLogSegmentsNum { get; protected set; }
        public uint TotalCurrentOccupiedLogSegmentsNum { get; protected set; }
        public uint TargetNumLogSegments { get; protected set; }
        public uint LogHistoryInSeconds { get; protected set; }
        public uint CurrentFreeMiniFifoSegmentsNum { get; protected set; }
        public uint TotalCurrentOccupiedMiniFifoSegmentsNum { get; protected set; }

        public LogStatus_SR ()
        {
            CurrentFreeLogSegmentsNum = 0;
            TotalCurrentOccupiedLogSegmentsNum = 0;
            TargetNumLogSegments = 0;
            LogHistoryInSeconds = 0;
            CurrentFreeMiniFifoSegmentsNum = 0;
            TotalCurrentOccupiedMiniFifoSegmentsNum = 0;
        }

        public LogStatus_SR (uint currentFreeLogSegmentsNum, uint totalCurrentOccupiedLogSegmentsNum, uint targetNumLogSegments, uint logHistoryInSeconds, uint currentFreeMiniFifoSegmentsNum, uint totalCurrentOccupiedMiniFifoSegmentsNum)
        {
            CurrentFreeLogSegmentsNum = currentFreeLogSegmentsNum;
            TotalCurrentOccupiedLogSegmentsNum = totalCurrentOccupiedLogSegmentsNum;
            TargetNumLogSegments = targetNumLogSegments;
            LogHistoryInSeconds = logHistoryInSeconds;
            CurrentFreeMiniFifoSegmentsNum = currentFreeMiniFifoSegmentsNum;
            TotalCurrentOccupiedMiniFifoSegmentsNum = totalCurrentOccupiedMiniFifoSegmentsNum;
        }

        /// <summary>
        /// No field names appear in the output, only hex groups in declaration order. For example,
        /// counters 3, 26, 0, 4096, 1 and 2 produce
        /// &lt;&lt;3&gt;&lt;1A&gt;&lt;0&gt;&lt;1000&gt;&lt;1&gt;&lt;2&gt;&gt;.
        /// </summary>
        public override void Serialize (StreamWriter s)
        {
            s.Write('<');
            s.Write(string.Format("<{0:X}>", CurrentFreeLogSegmentsNum));
            s.Write(string.Format("<{0:X}>", TotalCurrentOccupiedLogSegmentsNum));
            s.Write(string.Format("<{0:X}>", TargetNumLogSegments));
            s.Write(string.Format("<{0:X}>", LogHistoryInSeconds));
            s.Write(string.Format("<{0:X}>", CurrentFreeMiniFifoSegmentsNum));
            s.Write(string.Format("<{0:X}>", TotalCurrentOccupiedMiniFifoSegmentsNum));
            s.Write('>');
        }

        /// <summary>
        /// The first character decides the case. If it equals containerEndChar, the method consumes
        /// it and returns false with every property unchanged, so a caller reading a sequence can
        /// find where the enclosing container ends. Any character other than '&lt;' throws
        /// FormatException. After the six counters a closing '&gt;' is required, and then it
        /// returns true.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] buf2 = new char[2];
            // buf2 has room for two characters, but only index 0 is ever filled and checked.
            s.Read(buf2, 0, 1);
            if (buf2[0] == containerEndChar)
            {
                return false;
            }

            if (buf2[0] != '<') throw new FormatException("class serialization does not start with '<'");

            // Each counter is parsed into a local and then assigned, because C# does not allow a
            // property as an out argument.
            uint CurrentFreeLogSegmentsNum_l = 0;
            DeserializeUint(s, '*', out CurrentFreeLogSegmentsNum_l);
            CurrentFreeLogSegmentsNum = CurrentFreeLogSegmentsNum_l;

            uint TotalCurrentOccupiedLogSegmentsNum_l = 0;
            DeserializeUint(s, '*', out TotalCurrentOccupiedLogSegmentsNum_l);
            TotalCurrentOccupiedLogSegmentsNum = TotalCurrentOccupiedLogSegmentsNum_l;

            uint TargetNumLogSegments_l = 0;
            DeserializeUint(s, '*', out TargetNumLogSegments_l);
            TargetNumLogSegments = TargetNumLogSegments_l;

            uint LogHistoryInSeconds_l = 0;
            DeserializeUint(s, '*', out LogHistoryInSeconds_l);
            LogHistoryInSeconds = LogHistoryInSeconds_l;

            uint CurrentFreeMiniFifoSegmentsNum_l = 0;
            DeserializeUint(s, '*', out CurrentFreeMiniFifoSegmentsNum_l);
            CurrentFreeMiniFifoSegmentsNum = CurrentFreeMiniFifoSegmentsNum_l;

            uint TotalCurrentOccupiedMiniFifoSegmentsNum_l = 0;
            DeserializeUint(s, '*', out TotalCurrentOccupiedMiniFifoSegmentsNum_l);
            TotalCurrentOccupiedMiniFifoSegmentsNum = TotalCurrentOccupiedMiniFifoSegmentsNum_l;

            // The closing '>' must come right after the sixth counter, or FormatException is
            // thrown.
            s.Read(buf2, 0, 1);
            if (buf2[0] != '>') throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        /// <summary>
        /// Passes '*' as the container end, so a stream whose first character is '*' makes the
        /// inner call return false, and that result becomes a FormatException here.
        /// </summary>
        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }
            return;
        }

        /// <summary>
        /// Compares field by field in declaration order and returns the first nonzero result. For
        /// example, (1, 9, …) sorts before (2, 0, …) because the first counter already decides. The
        /// cast means o must be a LogStatus_SR or a subclass of it.
        /// </summary>
        public override int CompareTo(object o)
        {
            int ret;

            LogStatus_SR b = (LogStatus_SR)o;


            ret = CurrentFreeLogSegmentsNum.CompareTo(b.CurrentFreeLogSegmentsNum);
            if (ret != 0)
            {
                return ret;
            }

            ret = TotalCurrentOccupiedLogSegmentsNum.CompareTo(b.TotalCurrentOccupiedLogSegmentsNum);
            if (ret != 0)
            {
                return ret;
            }

            ret = TargetNumLogSegments.CompareTo(b.TargetNumLogSegments);
            if (ret != 0)
            {
                return ret;
            }

            ret = LogHistoryInSeconds.CompareTo(b.LogHistoryInSeconds);
            if (ret != 0)
            {
                return ret;
            }

            ret = CurrentFreeMiniFifoSegmentsNum.CompareTo(b.CurrentFreeMiniFifoSegmentsNum);
            if (ret != 0)
            {
                return ret;
            }

            ret = TotalCurrentOccupiedMiniFifoSegmentsNum.CompareTo(b.TotalCurrentOccupiedMiniFifoSegmentsNum);
            if (ret != 0)
            {
                return ret;
            }

            return 0;
        }

        /// <summary>
        /// Requires the exact same runtime type, then counts the objects as equal when CompareTo
        /// finds all six counters equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }
            else
            {
                return this.CompareTo(obj) == 0;
            }
        }

        /// <summary>
        /// Adds the six counters' hash codes. Equal objects have equal counters and so equal sums,
        /// which keeps this consistent with Equals. Swapped counters such as (1, 2, …) and (2, 1,
        /// …) give the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            int bits = 0;

            bits += CurrentFreeLogSegmentsNum.GetHashCode();
            bits += TotalCurrentOccupiedLogSegmentsNum.GetHashCode();
            bits += TargetNumLogSegments.GetHashCode();
            bits += LogHistoryInSeconds.GetHashCode();
            bits += CurrentFreeMiniFifoSegmentsNum.GetHashCode();
            bits += TotalCurrentOccupiedMiniFifoSegmentsNum.GetHashCode();

            return bits;
        }

        /// <summary>
        /// Prints decimal rather than the hexadecimal of Serialize, as name=value pairs each
        /// followed by a space. For example: &lt;CurrentFreeLogSegmentsNum=3 …
        /// TotalCurrentOccupiedMiniFifoSegmentsNum=2 &gt;. This layout is not what Deserialize
        /// parses.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append('<');
            sb.Append("CurrentFreeLogSegmentsNum=");
            sb.Append(CurrentFreeLogSegmentsNum.ToString());
            sb.Append(' ');
            sb.Append("TotalCurrentOccupiedLogSegmentsNum=");
            sb.Append(TotalCurrentOccupiedLogSegmentsNum.ToString());
            sb.Append(' ');
            sb.Append("TargetNumLogSegments=");
            sb.Append(TargetNumLogSegments.ToString());
            sb.Append(' ');
            sb.Append("LogHistoryInSeconds=");
            sb.Append(LogHistoryInSeconds.ToString());
            sb.Append(' ');
            sb.Append("CurrentFreeMiniFifoSegmentsNum=");
            sb.Append(CurrentFreeMiniFifoSegmentsNum.ToString());
            sb.Append(' ');
            sb.Append("TotalCurrentOccupiedMiniFifoSegmentsNum=");
            sb.Append(TotalCurrentOccupiedMiniFifoSegmentsNum.ToString());
            sb.Append(' ');
            sb.Append('>');
            return sb.ToString();
        }

        /// <summary>
        /// Draws six values from rand through NextUInt32, in declaration order.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            CurrentFreeLogSegmentsNum = NextUInt32(rand);

            TotalCurrentOccupiedLogSegmentsNum = NextUInt32(rand);

            TargetNumLogSegments = NextUInt32(rand);

            LogHistoryInSeconds = NextUInt32(rand);

            CurrentFreeMiniFifoSegmentsNum = NextUInt32(rand);

            TotalCurrentOccupiedMiniFifoSegmentsNum = NextUInt32(rand);
        }

    }
}
