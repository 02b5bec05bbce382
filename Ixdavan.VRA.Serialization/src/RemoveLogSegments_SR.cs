/*
 * Holds a mirror id, a 32-bit count named ReuestedNumberOfLogSegments and a journal role, written
 * in that order as "<hex>" fields inside '<' and '>'. Deserialize reads the three fields back in
 * the same order. CompareTo, Equals and GetHashCode use all three, and the comparison stops at the
 * first field that differs.
 */
using System;
using System.IO;
using System.Text;
namespace Ixdavan.VRA.Serialization
{
    public class RemoveLogSegments_SR : BaseSerializable
    {
        public UInt64 MirrorIdentifier { get; protected set; }
        public UInt32 ReuestedNumberOfLogSegments { get; protected set; }
        public JournalRole_SR JournalRole { get; protected set; }
        public RemoveLogSegments_SR()
        {
            this.MirrorIdentifier = 0;
            this.ReuestedNumberOfLogSegments = 0;
            // The default role is JOURNAL_ROLE_FIRST_INVALID, and Deserialize uses the same value
            // as its placeholder before reading.
            this.JournalRole = JournalRole_SR.JOURNAL_ROLE_FIRST_INVALID;
        }
        public RemoveLogSegments_SR(UInt64 mirrorIdentifier, UInt32 reuestedNumberOfLogSegments, JournalRole_SR journalRole)
        {
            this.MirrorIdentifier = mirrorIdentifier;
            // The three values are stored as given, with no range check on the count or the role.
            this.ReuestedNumberOfLogSegments = reuestedNumberOfLogSegments;
            this.JournalRole = journalRole;
        }
        public override void Serialize(StreamWriter s) 
        {
            s.Write("<"); // container start
            // Id 1, count 16 and a role whose int value is 3 give "<<1><10><3>>".
            s.Write(String.Format("<{0:X}>", this.MirrorIdentifier));
            s.Write(String.Format("<{0:X}>", this.ReuestedNumberOfLogSegments));
            s.Write(String.Format("<{0:X}>", ((int)this.JournalRole)));
            s.Write(">"); // container end
        }
        /// <summary>
        /// If the first character is containerEndChar, returns false after reading only that
        /// character; any other first character except '&lt;' throws.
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
            UInt32 tmpReuestedNumberOfLogSegments = 0;
            // The count is read with the 32-bit reader, matching its UInt32 type and its place
            // between the id and the role.
            DeserializeUint(s, '*', out tmpReuestedNumberOfLogSegments);
            ReuestedNumberOfLogSegments = tmpReuestedNumberOfLogSegments;
            JournalRole_SR tmpJournalRole = JournalRole_SR.JOURNAL_ROLE_FIRST_INVALID;
            // The role is read through the same generic enum reader that AddLogSegments_SR uses
            // for its role.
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
            // '*' serves as the top-level end mark, so a stream beginning with '*' is reported as
            // a failure.
            if (!this.Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }
        }
        public override int CompareTo(object o)
        {
            int ret;
            var other = (RemoveLogSegments_SR)o;
            ret = MirrorIdentifier.CompareTo(other.MirrorIdentifier);
            if (ret != 0)
            {
                return ret;
            }
            // The count affects the order only when the mirror ids are equal.
            ret = ReuestedNumberOfLogSegments.CompareTo(other.ReuestedNumberOfLogSegments);
            if (ret != 0)
            {
                return ret;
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
                // The field hashes are summed, so unequal objects can collide, but equal objects
                // always produce the same sum.
                hashCode +=  ReuestedNumberOfLogSegments.GetHashCode();
                hashCode +=  JournalRole.GetHashCode();
            }
            return hashCode;
        }
        public override string ToString()
        {
            System.Text.StringBuilder retVal = new System.Text.StringBuilder();
            retVal.Append("<");
            retVal.Append("MirrorIdentifier=");
            retVal.Append(MirrorIdentifier.ToString());
            retVal.Append(" ");
            retVal.Append("ReuestedNumberOfLogSegments=");
            retVal.Append(ReuestedNumberOfLogSegments.ToString());
            retVal.Append(" ");
            retVal.Append("JournalRole=");
            retVal.Append(JournalRole.ToString());
            retVal.Append(" ");
            retVal.Append(">");
            return retVal.ToString();   
        }
        public override void SetRandom(System.Random rand)
        {
            // All three fields are overwritten, so repeated calls do not accumulate.
            MirrorIdentifier = BaseSerializable.NextUInt64(rand);
            ReuestedNumberOfLogSegments = BaseSerializable.NextUInt32(rand);
            // Any int from 0 to 99 is cast straight to the enum, with no check against its
            // declared members.
            JournalRole = (JournalRole_SR)rand.Next(0, 100);
        }

    }
}
