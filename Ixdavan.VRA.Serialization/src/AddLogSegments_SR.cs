/*
 * Converts a request holding a mirror id, an ordered list of log segments and a journal role to
 * and from a bracketed hex text form. It also gives the request value equality, ordering, hashing,
 * a readable dump and random filling. Serialize writes the id, then each segment through the
 * segment's own Serialize inside '[' and ']', then the role as its int value, all wrapped in '<'
 * and '>'. Deserialize reads the fields back in the same order and passes ']' to each segment's
 * Deserialize as the end mark, so that bracket ends the list. Equals and GetHashCode agree because
 * equal objects always have the same segment count, which is the only list data the hash uses.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
namespace Ixdavan.VRA.Serialization
{
    
    
    public class AddLogSegments_SR : BaseSerializable
    {
        public UInt64 MirrorIdentifier { get; protected set; }
        public List<LogSegment_SR> LogSegments { get; protected set; }
        public JournalRole_SR JournalRole { get; protected set; }
        public AddLogSegments_SR()
        {
            this.MirrorIdentifier = 0;
            // The parameterless constructor leaves the list empty, and Deserialize requires an
            // empty list before it will fill it.
            LogSegments = new System.Collections.Generic.List<LogSegment_SR>();
            this.JournalRole = JournalRole_SR.JOURNAL_ROLE_FIRST_INVALID;
        }
        public AddLogSegments_SR(UInt64 mirrorIdentifier, List<LogSegment_SR> logSegments, JournalRole_SR journalRole)
        {
            this.MirrorIdentifier = mirrorIdentifier;
            // The caller's list is kept by reference, so later changes to it also change this
            // object and its serialized form.
            this.LogSegments = logSegments;
            this.JournalRole = journalRole;
        }
        public override void Serialize(StreamWriter s) 
        {
            s.Write("<"); // container start
            // With id 255, no segments and a role whose int value is 2, the whole output is
            // "<<FF>[]<2>>".
            s.Write(String.Format("<{0:X}>", this.MirrorIdentifier));
            s.Write("[");
            for (int i = 0; i < this.LogSegments.Count; i++)
            {
                this.LogSegments[i].Serialize(s);
            }
            s.Write("]");
            s.Write(String.Format("<{0:X}>", ((int)this.JournalRole)));
            s.Write(">"); // container end
        }
        /// <summary>
        /// Reads one character; if it is containerEndChar the method returns false without reading
        /// further, which is how an enclosing list loop learns that its closing bracket was
        /// reached. Any other first character except '&lt;' throws.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] arr = new char[2];
            s.Read(arr, 0, 1);
            if (arr[0] == containerEndChar)
            {
                return false;
            }
            if (arr[0] != '<') // '<'
            {
                throw new FormatException("class serialization does not start with '<'");
            }
            UInt64 tmpMirrorIdentifier = 0;
            DeserializeUlong(s, '*', out tmpMirrorIdentifier);
            MirrorIdentifier = tmpMirrorIdentifier;
            // Segments are appended, not replaced, so deserializing into an instance that already
            // holds segments is refused rather than mixing old and new entries.
            if (this.LogSegments.Count > 0)
            {
                throw new FormatException("LogSegments is not empty");
            }
            s.Read(arr, 0, 1);
            if (arr[0] != '[') // '['
            {
                throw new FormatException("List serialization does not start with '['");
            }
            while (true)
            {
                LogSegment_SR tmpLogSegments = new LogSegment_SR();
                // Each segment reads its own text; a false return means it read ']', and the loop
                // stops with the stream positioned just after the list.
                if (tmpLogSegments.Deserialize(s, ']') == false)   // ']'
                {
                    break;
                }
                this.LogSegments.Add(tmpLogSegments);
            }
            JournalRole_SR tmpJournalRole = JournalRole_SR.JOURNAL_ROLE_FIRST_INVALID;
            DeserializeEnum<JournalRole_SR>(s, '*', out tmpJournalRole);
            JournalRole = tmpJournalRole;
            s.Read(arr, 0, 1);
            if (arr[0] != '>') // '>'
            {
                throw new FormatException("class serialization does not end with '>'");
            }
            return true;
        }
        public override void Deserialize(StreamReader s)
        {
            // At top level '*' is the end mark, so a stream whose first character is '*' makes the
            // inner call return false, and that is reported as a failure here.
            if (!this.Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }
        }
        public override int CompareTo(object o)
        {
            int ret;
            var other = (AddLogSegments_SR)o;
            ret = MirrorIdentifier.CompareTo(other.MirrorIdentifier);
            if (ret != 0)
            {
                return ret;
            }
            // Lists of different lengths are ordered by length alone: 3 segments against 5 returns
            // -2 without looking at any segment.
            if (LogSegments.Count != other.LogSegments.Count)
            {
                return LogSegments.Count - other.LogSegments.Count;
            }
            for (int i = 0; i < LogSegments.Count; i++)
            {
                ret = LogSegments[i].CompareTo(other.LogSegments[i]);
                if (ret != 0)
                {
                    return ret;
                }
            }
            ret = JournalRole.CompareTo(other.JournalRole);
            if (ret != 0)
            {
                return ret;
            }
            return 0;
        }
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }

            return (this.CompareTo(obj) == 0);
        }
        public override int GetHashCode()
        {
            int hashCode = 0;
            unchecked
            {
                hashCode +=  MirrorIdentifier.GetHashCode();
                // Only the segment count enters the hash, so objects that differ only in segment
                // contents collide, but equal objects still hash equal.
                hashCode +=  LogSegments.Count;
                hashCode +=  JournalRole.GetHashCode();
            }
            return hashCode;
        }
        public override string ToString()
        {
            System.Text.StringBuilder retVal = new System.Text.StringBuilder();
            retVal.Append("<");
            retVal.Append("MirrorIdentifier=");
            // The id is printed in decimal here, while Serialize writes it in hex.
            retVal.Append(MirrorIdentifier.ToString());
            retVal.Append(" ");
            retVal.Append("LogSegments=");
            retVal.Append("[");
            for (int i = 0; i < LogSegments.Count; i++)
            {
                // A null entry appends null + " ", which is just a space.
                retVal.Append(((LogSegments[i] == null) ? null : LogSegments[i].ToString()) + " ");
            }
            retVal.Append("]");
            retVal.Append(" ");
            retVal.Append("JournalRole=");
            retVal.Append(JournalRole.ToString());
            retVal.Append(" ");
            retVal.Append(">");
            return retVal.ToString();   
        }
        public override void SetRandom(System.Random rand)
        {
            MirrorIdentifier = BaseSerializable.NextUInt64(rand);
            // Random.Next excludes its upper bound, so 0 to 999 segments are appended to whatever
            // the list already holds; nothing is cleared first.
            var LogSegmentsTempCount = rand.Next(0, 1000);
            for (int i = 0; i < LogSegmentsTempCount; i++)
            {
                LogSegment_SR LogSegmentsTemp = new LogSegment_SR();
                LogSegmentsTemp.SetRandom(rand);
                LogSegments.Add(LogSegmentsTemp);
            }
            // Any int from 0 to 99 is cast straight to the enum, with no check against the enum's
            // declared members.
            JournalRole = (JournalRole_SR)rand.Next(0, 100);
        }

    }
}
