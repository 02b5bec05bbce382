/*
 * Wraps a list of consistency-group info records as a response. Serialize writes '<', then '[',
 * each record's own serialization, then ']' and '>'. Deserialize reads that shape back by asking a
 * fresh record to read itself until one reports the ']' end marker. CompareTo orders by list
 * length first and then record by record, and Equals, GetHashCode and ToString follow the same
 * list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization {

    public class QueryVolumeConsistencyGroupRsp_SR : BaseSerializable {
        public List<VolumeConsistencyGroupInfo_SR> VCGs { get; protected set; }

        public QueryVolumeConsistencyGroupRsp_SR() {
            VCGs = new List<VolumeConsistencyGroupInfo_SR>();
        }

        public QueryVolumeConsistencyGroupRsp_SR(List<VolumeConsistencyGroupInfo_SR> vCGs)
        {

            this.VCGs = vCGs;
        }

        public override void Serialize(StreamWriter s) {

            s.Write("<");

            s.Write("[");
            for (int iItem = 0; iItem < VCGs.Count; iItem++) {
                VCGs[iItem].Serialize(s);
            }
            s.Write("]");
            s.Write(">");
        }
        public Boolean Deserialize(StreamReader s, Char containerEndChar) {

            Char[] buf = new Char[2];

            s.Read(buf, 0, 1);

            if (buf[0] == containerEndChar) {
                return false;
            }

            if (buf[0] != '<') {
                throw new FormatException("class serialization does not start with '<'");
            }

            // Reading appends to the existing list, so a list that already holds items is
            // rejected. Deserialize into a newly constructed instance.
            if (VCGs.Count > 0) throw new FormatException("VCGs is not empty");
            s.Read(buf, 0, 1);
            if (buf[0] != '[') throw new FormatException("List serialization does not start with '['");
            while (true) {
                VolumeConsistencyGroupInfo_SR __VCGs = new VolumeConsistencyGroupInfo_SR();
                // When the record's first read returns false, it has already consumed the list's
                // closing ']', so the next character read below is the response's closing '>'. For
                // an empty list the stream is <[]>.
                if (!__VCGs.Deserialize(s, ']')) break;

                VCGs.Add(__VCGs);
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
            QueryVolumeConsistencyGroupRsp_SR oObj = (QueryVolumeConsistencyGroupRsp_SR)o;

            // Lists of different lengths compare by the difference in length before any record is
            // looked at: 2 records against 5 gives -3.
            if (this.VCGs.Count != oObj.VCGs.Count) return this.VCGs.Count - oObj.VCGs.Count;
            for (int iItem = 0; iItem < this.VCGs.Count; iItem++) {
                iCompare = this.VCGs[iItem].CompareTo(oObj.VCGs[iItem]);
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
            // Only the count is hashed. Equal lists still hash alike, but all lists of one length
            // share a hash.
            return 0
                  + VCGs.Count
  ;
        }
        public override String ToString() {

            StringBuilder sbBuf = new StringBuilder();

            sbBuf.Append("<");

            sbBuf.Append("VCGs=");
            sbBuf.Append("[");
            for (int iItem = 0; iItem < VCGs.Count; iItem++) {
                sbBuf.Append((VCGs[iItem]?.ToString()) + " ");
            }
            sbBuf.Append("]");
            sbBuf.Append(" ");
            sbBuf.Append(">");

            return sbBuf.ToString();
        }
        public override void SetRandom(Random rand) {
            // Appends between 0 and 999 random records to whatever the list already holds, since
            // the upper bound of Next is exclusive.
            for (int j = rand.Next(0, 1000), i = 0; i < j; i++) {
                VolumeConsistencyGroupInfo_SR __VCGs = new VolumeConsistencyGroupInfo_SR();

                __VCGs.SetRandom(rand);
                VCGs.Add(__VCGs);
            }

        }

    }
}
