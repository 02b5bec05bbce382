/*
 * Bundles a 64-bit porter id with two endpoint parameter blocks and an action parameter block, and
 * writes them as one bracketed record. The id goes out in uppercase hex inside '<' '>', each
 * nested object then writes its own serialization in turn, and a closing '>' ends the record.
 * Deserialize reads the fields back in exactly that order, so the write and read sequences must
 * change together. CompareTo orders the fields in the same sequence, and Equals and GetHashCode
 * are built on it. SetRandom fills every field, nested ones included, from one Random.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization {
    public class DssCreatePorterReqV5_SR : BaseSerializable {
        public UInt64 PorterId { get; protected set; }
        public DssPorterEndpointParamsV4_SR SourceParams { get; protected set; }
        public DssPorterEndpointParamsV4_SR TargetParams { get; protected set; }
        public PorterActionParamsV2_SR ActionParams { get; protected set; }

        /// <summary>
        /// The nested objects are created empty so that Serialize, CompareTo, GetHashCode and
        /// ToString can dereference them. The other constructor stores whatever it is given, so its
        /// arguments must be non-null for those members to work.
        /// </summary>
        public DssCreatePorterReqV5_SR() {
            PorterId = 0;
            SourceParams = new DssPorterEndpointParamsV4_SR();
            TargetParams = new DssPorterEndpointParamsV4_SR();
            ActionParams = new PorterActionParamsV2_SR();
        }

        public DssCreatePorterReqV5_SR(UInt64 porterId, DssPorterEndpointParamsV4_SR sourceParams, DssPorterEndpointParamsV4_SR targetParams, PorterActionParamsV2_SR actionParams)
        {

            this.PorterId = porterId;
            this.SourceParams = sourceParams;
            this.TargetParams = targetParams;
            this.ActionParams = actionParams;
        }

        public override void Serialize(StreamWriter s) {

            s.Write("<");

            // Hex is written without a prefix: PorterId 255 becomes <FF>, while ToString shows it
            // as 255.
            s.Write(string.Format("<{0:X}>", PorterId));
            SourceParams.Serialize(s);
            TargetParams.Serialize(s);
            ActionParams.Serialize(s);
            s.Write(">");
        }
        public Boolean Deserialize(StreamReader s, Char containerEndChar) {

            Char[] buf = new Char[2];

            s.Read(buf, 0, 1);

            // The end marker where '<' should be means there is no record. The one-argument
            // overload turns this case into a FormatException.
            if (buf[0] == containerEndChar) {
                return false;
            }

            if (buf[0] != '<') {
                throw new FormatException("class serialization does not start with '<'");
            }

            UInt64 __PorterId = 0;
            DeserializeUlong(s, '*', out __PorterId);
            PorterId = __PorterId;

            // Each nested object is read into a new instance, using the same '*' marker, and is
            // assigned only after that read. A FormatException from a later field leaves PorterId
            // and any nested objects already read in place.
            DssPorterEndpointParamsV4_SR __SourceParams = new DssPorterEndpointParamsV4_SR();
            __SourceParams.Deserialize(s, '*');
            SourceParams = __SourceParams;

            DssPorterEndpointParamsV4_SR __TargetParams = new DssPorterEndpointParamsV4_SR();
            __TargetParams.Deserialize(s, '*');
            TargetParams = __TargetParams;

            PorterActionParamsV2_SR __ActionParams = new PorterActionParamsV2_SR();
            __ActionParams.Deserialize(s, '*');
            ActionParams = __ActionParams;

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
            DssCreatePorterReqV5_SR oObj = (DssCreatePorterReqV5_SR)o;

            // Ordering is lexicographic over PorterId, SourceParams, TargetParams and
            // ActionParams; the first non-zero comparison decides.
            iCompare = this.PorterId.CompareTo(oObj.PorterId);
            if (iCompare != 0) return iCompare;

            iCompare = this.SourceParams.CompareTo(oObj.SourceParams);
            if (iCompare != 0) return iCompare;

            iCompare = this.TargetParams.CompareTo(oObj.TargetParams);
            if (iCompare != 0) return iCompare;

            iCompare = this.ActionParams.CompareTo(oObj.ActionParams);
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
            // The field hashes are summed, so objects that Equals treats as equal get the same
            // value as long as each nested hash agrees with its own Equals.
            return 0
                  + PorterId.GetHashCode()
                  + SourceParams.GetHashCode()
                  + TargetParams.GetHashCode()
                  + ActionParams.GetHashCode()
  ;
        }
        public override String ToString() {

            StringBuilder sbBuf = new StringBuilder();

            sbBuf.Append("<");

            sbBuf.Append("PorterId=");
            sbBuf.Append(PorterId.ToString());
            sbBuf.Append(" ");

            sbBuf.Append("SourceParams=");
            sbBuf.Append(SourceParams.ToString());
            sbBuf.Append(" ");

            sbBuf.Append("TargetParams=");
            sbBuf.Append(TargetParams.ToString());
            sbBuf.Append(" ");

            sbBuf.Append("ActionParams=");
            sbBuf.Append(ActionParams.ToString());
            sbBuf.Append(" ");
            sbBuf.Append(">");

            return sbBuf.ToString();
        }
        public override void SetRandom(Random rand) {

            PorterId = BaseSerializable.NextUInt64(rand);
            SourceParams.SetRandom(rand);
            TargetParams.SetRandom(rand);
            ActionParams.SetRandom(rand);

        }

    }
}
