/*
 * Records the outcome of the last snapshot creation: a duration in seconds, a numeric status code,
 * and two strings for an error code and a message. Serialize writes the two numbers in uppercase
 * hex and the two strings in quotes, each inside its own '<' '>' pair within an outer pair.
 * Deserialize reads the four fields back in that order. CompareTo compares them in the same order,
 * Equals and GetHashCode rest on it, and SetRandom fills all four.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization {
    public class VolumeConsistencyGroupAnalytic_SR : BaseSerializable {
        public UInt64 LastSnapshotCreateDurationSec { get; protected set; }
        public UInt64 LastSnapshotCreateStatusCode { get; protected set; }
        public string LastSnapshotCreateErrorCode { get; protected set; }
        public string LastSnapshotCreateErrorMessage { get; protected set; }

        /// <summary>
        /// The strings default to empty rather than null because Serialize, CompareTo, GetHashCode
        /// and ToString call members on them. The other constructor does not check its string
        /// arguments, so passing null there makes those calls throw NullReferenceException.
        /// </summary>
        public VolumeConsistencyGroupAnalytic_SR() {
            LastSnapshotCreateDurationSec = 0;
            LastSnapshotCreateStatusCode = 0;
            LastSnapshotCreateErrorCode = "";
            LastSnapshotCreateErrorMessage = "";
        }

        public VolumeConsistencyGroupAnalytic_SR(UInt64 lastSnapshotCreateDurationSec, UInt64 lastSnapshotCreateStatusCode, string lastSnapshotCreateErrorCode, string lastSnapshotCreateErrorMessage)
        {

            this.LastSnapshotCreateDurationSec = lastSnapshotCreateDurationSec;
            this.LastSnapshotCreateStatusCode = lastSnapshotCreateStatusCode;
            this.LastSnapshotCreateErrorCode = lastSnapshotCreateErrorCode;
            this.LastSnapshotCreateErrorMessage = lastSnapshotCreateErrorMessage;
        }

        public override void Serialize(StreamWriter s) {

            s.Write("<");

            // A duration of 90 and a status of 0 with empty strings serialize as
            // <<5A><0><""><"">>.
            s.Write(string.Format("<{0:X}>", LastSnapshotCreateDurationSec));
            s.Write(string.Format("<{0:X}>", LastSnapshotCreateStatusCode));
            // Each string is checked just before it is written, and quotes are not escaped. A
            // quote in the message therefore throws after the two numbers and the error code have
            // already been written to the stream.
            if (LastSnapshotCreateErrorCode.Contains("\"")) throw new Exception("serializer cannot serialize strings with double quotes (\") member name=LastSnapshotCreateErrorCode val=" + LastSnapshotCreateErrorCode);
            s.Write("<\"" + LastSnapshotCreateErrorCode + "\">");
            if (LastSnapshotCreateErrorMessage.Contains("\"")) throw new Exception("serializer cannot serialize strings with double quotes (\") member name=LastSnapshotCreateErrorMessage val=" + LastSnapshotCreateErrorMessage);
            s.Write("<\"" + LastSnapshotCreateErrorMessage + "\">");
            s.Write(">");
        }
        public Boolean Deserialize(StreamReader s, Char containerEndChar) {

            Char[] buf = new Char[2];

            s.Read(buf, 0, 1);

            // Returning false here lets a containing reader stop at its end marker. The '*' passed
            // by the one-argument overload makes this same case a FormatException.
            if (buf[0] == containerEndChar) {
                return false;
            }

            if (buf[0] != '<') {
                throw new FormatException("class serialization does not start with '<'");
            }

            // Fields are assigned as they are read, so a FormatException at a later field or at
            // the closing '>' leaves the earlier fields already replaced.
            UInt64 __LastSnapshotCreateDurationSec = 0;
            DeserializeUlong(s, '*', out __LastSnapshotCreateDurationSec);
            LastSnapshotCreateDurationSec = __LastSnapshotCreateDurationSec;

            UInt64 __LastSnapshotCreateStatusCode = 0;
            DeserializeUlong(s, '*', out __LastSnapshotCreateStatusCode);
            LastSnapshotCreateStatusCode = __LastSnapshotCreateStatusCode;

            string __LastSnapshotCreateErrorCode = "";
            DeserializeString(s, '*', out __LastSnapshotCreateErrorCode);
            LastSnapshotCreateErrorCode = __LastSnapshotCreateErrorCode;

            string __LastSnapshotCreateErrorMessage = "";
            DeserializeString(s, '*', out __LastSnapshotCreateErrorMessage);
            LastSnapshotCreateErrorMessage = __LastSnapshotCreateErrorMessage;

            s.Read(buf, 0, 1);
            if (buf[0] != '>') {
                throw new FormatException("class serialization does not end with '>'");
            }
            return true;
        }
        public override void Deserialize(StreamReader s) {

            if (!Deserialize(s, '*')) {
                throw new FormatException("main class deserialization failed");
            }
        }
        public override Int32 CompareTo(Object o) {
            Int32 iCompare;
            VolumeConsistencyGroupAnalytic_SR oObj = (VolumeConsistencyGroupAnalytic_SR)o;

            iCompare = this.LastSnapshotCreateDurationSec.CompareTo(oObj.LastSnapshotCreateDurationSec);
            if (iCompare != 0) return iCompare;

            iCompare = this.LastSnapshotCreateStatusCode.CompareTo(oObj.LastSnapshotCreateStatusCode);
            if (iCompare != 0) return iCompare;

            // String.CompareTo is culture-sensitive, so the ordering of the error fields follows
            // the current culture's rules rather than raw character codes.
            iCompare = this.LastSnapshotCreateErrorCode.CompareTo(oObj.LastSnapshotCreateErrorCode);
            if (iCompare != 0) return iCompare;

            iCompare = this.LastSnapshotCreateErrorMessage.CompareTo(oObj.LastSnapshotCreateErrorMessage);
            if (iCompare != 0) return iCompare;

            return 0;
        }
        public override Boolean Equals(Object obj) {

            if ((obj == null) || (GetType() != obj.GetType())) {
                return false;
            }

            return (this.CompareTo(obj) == 0);
        }
        public override Int32 GetHashCode() {
            // Summing the four hashes keeps objects that compare equal by their numbers and exact
            // strings hashing alike.
            return 0
                  + LastSnapshotCreateDurationSec.GetHashCode()
                  + LastSnapshotCreateStatusCode.GetHashCode()
                  + LastSnapshotCreateErrorCode.GetHashCode()
                  + LastSnapshotCreateErrorMessage.GetHashCode()
  ;
        }
        public override String ToString() {

            StringBuilder sbBuf = new StringBuilder();

            sbBuf.Append("<");

            // ToString prints numbers in decimal, so a duration that Serialize writes as 5A
            // appears here as 90.
            sbBuf.Append("LastSnapshotCreateDurationSec=");
            sbBuf.Append(LastSnapshotCreateDurationSec.ToString());
            sbBuf.Append(" ");

            sbBuf.Append("LastSnapshotCreateStatusCode=");
            sbBuf.Append(LastSnapshotCreateStatusCode.ToString());
            sbBuf.Append(" ");

            sbBuf.Append("LastSnapshotCreateErrorCode=");
            sbBuf.Append(LastSnapshotCreateErrorCode.ToString());
            sbBuf.Append(" ");

            sbBuf.Append("LastSnapshotCreateErrorMessage=");
            sbBuf.Append(LastSnapshotCreateErrorMessage.ToString());
            sbBuf.Append(" ");
            sbBuf.Append(">");

            return sbBuf.ToString();
        }
        public override void SetRandom(Random rand) {
            LastSnapshotCreateDurationSec = BaseSerializable.NextUInt64(rand);
            LastSnapshotCreateStatusCode = BaseSerializable.NextUInt64(rand);
            LastSnapshotCreateErrorCode = RandomString(rand);
            LastSnapshotCreateErrorMessage = RandomString(rand);
        }

    }
}
