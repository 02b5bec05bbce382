/*
 * Holds a single string id and converts it to and from the same bracketed text shape as the other
 * serializable types: an outer '<', the id quoted inside its own '<' '>' pair, then '>'.
 * Deserialize reads that sequence back, and the one-argument form requires the object to be
 * present. Ordering, equality and hashing depend on the id alone, and SetRandom replaces it with a
 * random string.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization {
    public class DestroyVolumeConsistencyGroup_SR : BaseSerializable {
        public string VCGId { get; protected set; }

        public DestroyVolumeConsistencyGroup_SR() {
            VCGId = "";
        }

        public DestroyVolumeConsistencyGroup_SR(string vCGId)
        {

            this.VCGId = vCGId;
        }

        public override void Serialize(StreamWriter s) {

            s.Write("<");

            // Quotes inside the id are not escaped, so an id containing one is refused with an
            // exception rather than written.
            if (VCGId.Contains("\"")) throw new Exception("serializer cannot serialize strings with double quotes (\") member name=VCGId val=" + VCGId);
            s.Write("<\"" + VCGId + "\">");
            s.Write(">");
        }
        public Boolean Deserialize(StreamReader s, Char containerEndChar) {

            Char[] buf = new Char[2];

            s.Read(buf, 0, 1);

            // When the caller's end marker stands where '<' would be, this returns false without
            // touching VCGId. Any other character except '<' throws.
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
            DestroyVolumeConsistencyGroup_SR oObj = (DestroyVolumeConsistencyGroup_SR)o;

            iCompare = this.VCGId.CompareTo(oObj.VCGId);
            if (iCompare != 0) return iCompare;

            return 0;
        }
        public override Boolean Equals(Object obj) {

            // The GetType comparison is exact, so an instance of a derived type never equals this
            // one, even with the same id.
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
