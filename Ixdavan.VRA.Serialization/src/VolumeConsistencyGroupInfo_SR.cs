/*
 * Describes one consistency group: its string id, a status enum, a nested analytics record and a
 * list of 64-bit volume identifiers. Serialize writes these in that order inside an outer '<' '>'
 * pair: the id quoted, the status as its int in hex, the analytics record through its own
 * Serialize, and the identifiers as hex values between '[' and ']'. Deserialize reads the same
 * sequence back. CompareTo compares the id, then the status, then the analytics, then the list by
 * length and element, and Equals and GetHashCode rest on it. The response type holds a list of
 * these and reads them through the two-argument Deserialize.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization {

    public class VolumeConsistencyGroupInfo_SR : BaseSerializable 
    {
        public string VCGId { get; protected set; }
        public VolumeConsistencyGroupStatus_SR VCGStatus { get; protected set; }
        public VolumeConsistencyGroupAnalytic_SR Analytic { get; protected set; }
        public List<UInt64> ProtectedVolumeIdentifiers { get; protected set; }

        /// <summary>
        /// Status starts at CreatingVCG, and the nested record and the list are created empty, so a
        /// new instance can be serialized or deserialized directly. Deserialize requires that list
        /// to be empty.
        /// </summary>
        public VolumeConsistencyGroupInfo_SR() {
            VCGId = "";
            VCGStatus = VolumeConsistencyGroupStatus_SR.CreatingVCG;
            Analytic = new VolumeConsistencyGroupAnalytic_SR();
            ProtectedVolumeIdentifiers = new List<UInt64>();
        }

        public VolumeConsistencyGroupInfo_SR(string vCGId, VolumeConsistencyGroupStatus_SR vCGStatus, VolumeConsistencyGroupAnalytic_SR analytic, List<UInt64> protectedVolumeIdentifiers)
        {

            this.VCGId = vCGId;
            this.VCGStatus = vCGStatus;
            this.Analytic = analytic;
            this.ProtectedVolumeIdentifiers = protectedVolumeIdentifiers;
        }

        public override void Serialize(StreamWriter s) {

            s.Write("<");

            if (VCGId.Contains("\"")) throw new Exception("serializer cannot serialize strings with double quotes (\") member name=VCGId val=" + VCGId);
            s.Write("<\"" + VCGId + "\">");
            // As an example, id g1, a status with int value 2, a default analytics record and
            // identifiers 10 and 255 give <<"g1"><2><<0><0><""><"">>[<A><FF>]>.
            s.Write(string.Format("<{0:X}>", (int)VCGStatus));
            Analytic.Serialize(s);
            s.Write("[");
            for (int iItem = 0; iItem < ProtectedVolumeIdentifiers.Count; iItem++) {
                s.Write(string.Format("<{0:X}>", ProtectedVolumeIdentifiers[iItem]));
            }
            s.Write("]");
            s.Write(">");
        }
        public Boolean Deserialize(StreamReader s, Char containerEndChar) {

            Char[] buf = new Char[2];

            s.Read(buf, 0, 1);

            // A ']' here, when this is called from the response's list reader, means that list has
            // ended, and this read consumes the ']'.
            if (buf[0] == containerEndChar) {
                return false;
            }

            if (buf[0] != '<') {
                throw new FormatException("class serialization does not start with '<'");
            }

            string __VCGId = "";
            DeserializeString(s, '*', out __VCGId);
            VCGId = __VCGId;

            VolumeConsistencyGroupStatus_SR __VCGStatus = VolumeConsistencyGroupStatus_SR.CreatingVCG;
            DeserializeEnum<VolumeConsistencyGroupStatus_SR>(s, '*', out __VCGStatus);
            VCGStatus = __VCGStatus;

            VolumeConsistencyGroupAnalytic_SR __Analytic = new VolumeConsistencyGroupAnalytic_SR();
            __Analytic.Deserialize(s, '*');
            Analytic = __Analytic;

            // Identifiers are appended, so a list that already holds values is rejected rather
            // than merged.
            if (ProtectedVolumeIdentifiers.Count > 0) throw new FormatException("ProtectedVolumeIdentifiers is not empty");
            s.Read(buf, 0, 1);
            if (buf[0] != '[') throw new FormatException("List serialization does not start with '['");
            while (true) {
                UInt64 __ProtectedVolumeIdentifiers = 0;
                // DeserializeUlong returning false on ']' ends the list and consumes the bracket,
                // which leaves the record's closing '>' as the next character.
                if (!DeserializeUlong(s, ']', out __ProtectedVolumeIdentifiers)) break;

                ProtectedVolumeIdentifiers.Add(__ProtectedVolumeIdentifiers);
            }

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
            VolumeConsistencyGroupInfo_SR oObj = (VolumeConsistencyGroupInfo_SR)o;

            iCompare = this.VCGId.CompareTo(oObj.VCGId);
            if (iCompare != 0) return iCompare;

            iCompare = this.VCGStatus.CompareTo(oObj.VCGStatus);
            if (iCompare != 0) return iCompare;

            iCompare = this.Analytic.CompareTo(oObj.Analytic);
            if (iCompare != 0) return iCompare;

            // Identifier lists of different lengths compare by the difference in length before
            // elements are compared pairwise; for example, 1 against 3 gives -2.
            if (this.ProtectedVolumeIdentifiers.Count != oObj.ProtectedVolumeIdentifiers.Count) return this.ProtectedVolumeIdentifiers.Count - oObj.ProtectedVolumeIdentifiers.Count;
            for (int iItem = 0; iItem < this.ProtectedVolumeIdentifiers.Count; iItem++) {
                iCompare = this.ProtectedVolumeIdentifiers[iItem].CompareTo(oObj.ProtectedVolumeIdentifiers[iItem]);
                if (iCompare != 0) return iCompare;
            }

            return 0;
        }
        public override Boolean Equals(Object obj) {

            if ((obj == null) || (GetType() != obj.GetType())) {
                return false;
            }

            return (this.CompareTo(obj) == 0);
        }
        public override Int32 GetHashCode() {
            // Only the identifier count enters the hash, not the values, so records that differ
            // only in which volumes they list hash alike.
            return 0
                  + VCGId.GetHashCode()
                  + VCGStatus.GetHashCode()
                  + Analytic.GetHashCode()
                  + ProtectedVolumeIdentifiers.Count
  ;
        }
        public override String ToString() {

            StringBuilder sbBuf = new StringBuilder();

            sbBuf.Append("<");

            sbBuf.Append("VCGId=");
            sbBuf.Append(VCGId.ToString());
            sbBuf.Append(" ");

            sbBuf.Append("VCGStatus=");
            sbBuf.Append(VCGStatus.ToString());
            sbBuf.Append(" ");

            sbBuf.Append("Analytic=");
            sbBuf.Append(Analytic.ToString());
            sbBuf.Append(" ");

            sbBuf.Append("ProtectedVolumeIdentifiers=");
            sbBuf.Append("[");
            for (int iItem = 0; iItem < ProtectedVolumeIdentifiers.Count; iItem++) {
                sbBuf.Append(ProtectedVolumeIdentifiers[iItem].ToString() + " ");
            }
            sbBuf.Append("]");
            sbBuf.Append(" ");
            sbBuf.Append(">");

            return sbBuf.ToString();
        }
        public override void SetRandom(Random rand) {
            VCGId = RandomString(rand);
            // The status is any int from 0 to 99 cast to the enum, so it need not be a named
            // member.
            VCGStatus = (VolumeConsistencyGroupStatus_SR)rand.Next(0, (int)100);
            Analytic.SetRandom(rand);
            // Appends 0 to 999 random identifiers to the existing list, so calling this twice
            // grows the list rather than replacing it.
            for (int j = rand.Next(0, 1000), i = 0; i < j; i++) {
                UInt64 hi = 0;
                hi = BaseSerializable.NextUInt64(rand);
                ProtectedVolumeIdentifiers.Add(hi);
            }

        }

    }
}
