/*
 * Holds one string id and converts it to and from a bracketed text form. Serialize writes an outer
 * '<', then the id in quotes inside its own '<' '>' pair, then '>'; Deserialize reads that same
 * shape back. For the id abc the stream holds <<"abc">>. Ordering, equality and hashing all depend
 * on that single string, and SetRandom replaces it with a random string from the shared helper.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization {
    public class CreateVolumeConsistencyGroup_SR : BaseSerializable {
        public string VCGId { get; protected set; }

        public CreateVolumeConsistencyGroup_SR() {
            VCGId = "";
        }

        public CreateVolumeConsistencyGroup_SR(string vCGId)
        {

            // The id is stored as given, and a null id would make Serialize, CompareTo and
            // GetHashCode throw NullReferenceException.
            this.VCGId = vCGId;
        }

        public override void Serialize(StreamWriter s) {

            s.Write("<");

            // The id is written between quotes with no escaping, so it must not contain a quote.
            // For ab"c this throws after the outer '<' has already been written.
            if (VCGId.Contains("\"")) throw new Exception("serializer cannot serialize strings with double quotes (\") member name=VCGId val=" + VCGId);
            s.Write("<\"" + VCGId + "\">");
            s.Write(">");
        }
        public Boolean Deserialize(StreamReader s, Char containerEndChar) {

            Char[] buf = new Char[2];

            s.Read(buf, 0, 1);

            // Seeing the caller's end marker where '<' should be means no object is present here.
            // A reader of a list of these can stop on this false return, while the one-argument
            // Deserialize turns it into a FormatException.
            if (buf[0] == containerEndChar) {
                return false;
            }

            if (buf[0] != '<') {
                throw new FormatException("class serialization does not start with '<'");
            }

            string __VCGId = "";
            DeserializeString(s, '*', out __VCGId);
            VCGId = __VCGId;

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
            CreateVolumeConsistencyGroup_SR oObj = (CreateVolumeConsistencyGroup_SR)o;

            iCompare = this.VCGId.CompareTo(oObj.VCGId);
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
            return 0
                  + VCGId.GetHashCode()
  ;
        }
        public override String ToString() {

            StringBuilder sbBuf = new StringBuilder();

            sbBuf.Append("<");

            sbBuf.Append("VCGId=");
            sbBuf.Append(VCGId.ToString());
            sbBuf.Append(" ");
            sbBuf.Append(">");

            return sbBuf.ToString();
        }
        public override void SetRandom(Random rand) {
            VCGId = RandomString(rand);
        }

    }
}
