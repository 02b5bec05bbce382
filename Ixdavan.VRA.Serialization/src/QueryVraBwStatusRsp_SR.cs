/*
 * Carries a list of queue status entries, a timestamp, a counter and a network-limit flag, and
 * converts them to and from the bracketed hex text form. The list comes first, right after the
 * opening '<', written as '[', then each entry's block, then ']'. Deserialize reads the entries
 * with ']' as their end marker and then reads the three scalars. CompareTo orders by list length,
 * then by entries in order, then by the scalars. Equals rests on CompareTo, while GetHashCode uses
 * the list's count rather than its entries.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace Ixdavan.VRA.Serialization
{
    /// <summary>
    /// Example: one queue entry block Q, timestamp 0x3E8, 2 limits and a network limit give
    /// "&lt;[Q]&lt;3E8&gt;&lt;2&gt;&lt;1&gt;&gt;"; with no entries this becomes
    /// "&lt;[]&lt;3E8&gt;&lt;2&gt;&lt;1&gt;&gt;".
    /// </summary>
    public class QueryVraBwStatusRsp_SR : BaseSerializable
    {
        // <QueryVraBwStatusRsp_SR>
        //    <QueueStatus2_SR>*    // QueueStatus array
        //    <uint64>              // last bandwidth sampling timestamp (since ESX boot in microseconds)
        //    <uint32>              // amount of times bandwidth regulator limited the traffic since previous check
        //    <uint32>              // whether bandwidth regulator limits the traffic or it is the network
        // </QueryVraBwStatusRsp_SR>
       
        public List<VraQueueStatus2_SR> QueuesStatus { get; protected set; }       // current queues status
        public ulong Timestamp { get; protected set; }                             // sampling timestamp
        public uint TimesLimitedByBwRegulator { get; protected set; }              // bandwidth diagnostics, when bandwidth regulator limited the traffic
        public bool IsLimitedByNetwork { get; protected set; }
        
        /// <summary>
        /// Deserialize needs the empty list created here, because it throws when QueuesStatus
        /// already has entries.
        /// </summary>
        public QueryVraBwStatusRsp_SR()
        {
            QueuesStatus = new List<VraQueueStatus2_SR>();
            Timestamp = 0;
            TimesLimitedByBwRegulator = 0;
            IsLimitedByNetwork = false;
        }
        
        /// <summary>
        /// Keeps the caller's list reference, so later changes to it show in this object; a null
        /// list makes Serialize, CompareTo and GetHashCode throw.
        /// </summary>
        public QueryVraBwStatusRsp_SR(List<VraQueueStatus2_SR> queuesStatus, ulong timestamp, uint timesLimitedByBwRegulator, bool isLimitedByNetwork)
        {
            QueuesStatus = queuesStatus;
            Timestamp = timestamp;
            TimesLimitedByBwRegulator = timesLimitedByBwRegulator;
            IsLimitedByNetwork = isLimitedByNetwork;
        }
        
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
        
            // serialize class members
            s.Write("[");
            // Entries are written in list order, each as its own complete block.
            for (int i = 0; i < QueuesStatus.Count; i++)
            {
                QueuesStatus[i].Serialize(s);
            }
            s.Write("]");
            s.Write(String.Format("<{0:X}>", Timestamp));
            // The counter is written in hex like the 64-bit fields, e.g. 2 becomes "<2>" and 300
            // becomes "<12C>".
            s.Write(String.Format("<{0:X}>", TimesLimitedByBwRegulator));
            s.Write(String.Format("<{0:X}>", IsLimitedByNetwork ? 1 : 0));
            s.Write(">");
        }
        
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] cb = new char[2];
            s.Read(cb, 0, 1);
            // The end-marker check lets this type be read as an element of a containing list.
            if (cb[0] == containerEndChar)
            {
                return false;
            }
        
            if (cb[0] != '<')
            {
                throw new System.FormatException("class serialization does not start with '<'");
            }
        
            // Checked before any field is read, so a rejected object keeps its values, though the
            // '<' has already been consumed from the stream.
            if (QueuesStatus.Count > 0)
            {
                throw new System.FormatException("QueuesStatus is not empty");
            }
            
            // serialize list start
            s.Read(cb, 0, 1);
            if (cb[0] != '[')
            {
                throw new System.FormatException("List serialization does not start with '['");
            }
            // deserialize each class one by one
            while(true)
            {
                // Each entry's Deserialize gets ']' as the end marker and returns false on it,
                // consuming the bracket, so the reads that follow start right at the timestamp
                // token.
                var e = new VraQueueStatus2_SR();
                if (e.Deserialize(s, ']') == false)
                {
                    break;
                }
                QueuesStatus.Add(e);
            }
            
            ulong Tmp_ulong = 0;
            DeserializeUlong(s, '*', out Tmp_ulong);
            Timestamp = Tmp_ulong;
            uint Tmp_uint = 0;
            // Read with the 32-bit helper to match the counter Serialize writes.
            DeserializeUint(s, '*', out Tmp_uint);
            TimesLimitedByBwRegulator = Tmp_uint;
            bool Tmp_bool = false;
            DeserializeBool(s, '*', out Tmp_bool);
            IsLimitedByNetwork = Tmp_bool;
            // serialize class end hevel
            s.Read(cb, 0, 1);
            // The ']' was consumed by the last entry read, so the next character must be the
            // closing '>'.
            if (cb[0] != '>')
            {
                throw new System.FormatException("class serialization does not end with '>'");
            }
            return true;
        }
        
        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new System.FormatException("main class deserialization failed");
            }
        }
        
        public override int CompareTo(object o)
        {
            int res;
            QueryVraBwStatusRsp_SR m = (QueryVraBwStatusRsp_SR)o;

            // List length decides first, so a response with fewer queues sorts first whatever its
            // timestamp, e.g. 1 entry against 4 gives -3.
            if (QueuesStatus.Count != m.QueuesStatus.Count)
            {
                return QueuesStatus.Count - m.QueuesStatus.Count;
            }
            for (int i = 0; i < QueuesStatus.Count; i++)
            {
                res = QueuesStatus[i].CompareTo(m.QueuesStatus[i]);
                if (res != 0)
                {
                    return res;
                }
            }
            
            // The scalars are compared only after every entry matches, timestamp first.
            res = Timestamp.CompareTo(m.Timestamp);
            if (res != 0)
            {
                return res;
            }
            res = TimesLimitedByBwRegulator.CompareTo(m.TimesLimitedByBwRegulator);
            if (res != 0)
            {
                return res;
            }
            res = IsLimitedByNetwork.CompareTo(m.IsLimitedByNetwork);
            if (res != 0)
            {
                return res;
            }

            return 0;
        }

        public override bool Equals(Object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            return (CompareTo(obj) == 0);
        }

        public override int GetHashCode()
        {
            int hash_val = 0;
            // Adds the queue count rather than the entries' hashes. Responses that differ only in
            // entry contents therefore hash alike, and equal objects still hash equal because
            // CompareTo equality requires equal counts.
            hash_val += QueuesStatus.Count;
            hash_val += Timestamp.GetHashCode();
            hash_val += TimesLimitedByBwRegulator.GetHashCode();
            hash_val += IsLimitedByNetwork.GetHashCode();
            return hash_val;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<");

            sb.Append("QueuesStatus=");
            sb.Append("[");
            for (int i = 0; i < QueuesStatus.Count; i++)
            {
                // Entries print in order through their own ToString, null ones as empty text; the
                // output is decimal, not the wire format.
                sb.Append(QueuesStatus[i]?.ToString() + " ");
            }
            sb.Append("]");
            sb.Append(" ");
            sb.Append("Timestamp=");
            sb.Append(Timestamp.ToString());
            sb.Append(" ");
            sb.Append("TimesLimitedByBwRegulator=");
            sb.Append(TimesLimitedByBwRegulator.ToString());
            sb.Append(" ");
            sb.Append("IsLimitedByNetwork=");
            sb.Append(IsLimitedByNetwork.ToString());
            sb.Append(" ");
            sb.Append(">");

            return sb.ToString();
        }
        
        public override void SetRandom(Random rand)
        {
            // random number of iterations to create list
            var rand_iterations_cnt = rand.Next(0, 1000);
            // Appends 0 to 999 random entries to whatever the list already holds, then sets each
            // scalar.
            for (int i = 0; i < rand_iterations_cnt; i++)
            {
                var e = new VraQueueStatus2_SR();
                e.SetRandom(rand);
                QueuesStatus.Add(e);
            }

            Timestamp = NextUInt64(rand);
            TimesLimitedByBwRegulator = NextUInt32(rand);
            IsLimitedByNetwork = rand.Next(0, 1) != 0;
        }
    }
}
