/*
 * Holds a return code and a log segment, and converts them to and from the bracketed hex text
 * form: "<", then the code as "<hex>", then the segment's own block, then ">". Deserialize reads
 * the segment with '*' as its end marker, so the segment block is required rather than optional.
 * CompareTo orders by code, then by segment, and Equals and GetHashCode are derived from those two
 * fields.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    /// <summary>
    /// Example: a code with integer value 0 and a segment (volume 1, offset 0x200) serialize to
    /// "&lt;&lt;0&gt;&lt;&lt;1&gt;&lt;200&gt;&gt;&gt;".
    /// </summary>
    public class CreateMirrorWithGrainPoolsRsp_SR : BaseSerializable
    {
        // <CreateMirrorWithGrainPoolsRsp_SR>
        //    <ReturnCode_SR>
        //    <LogSegment_SR>
        // </CreateMirrorWithGrainPoolsRsp_SR>
       
        public ReturnCode_SR ReturnCode { get; protected set; }
        public LogSegment_SR MetadataLogSegment { get; protected set; }
        

        /// <summary>
        /// Starts with an empty segment rather than null, because Serialize, CompareTo, GetHashCode
        /// and ToString all dereference MetadataLogSegment without a check.
        /// </summary>
        public CreateMirrorWithGrainPoolsRsp_SR()
        {
            ReturnCode = ReturnCode_SR.RC__SUCCESS;
            MetadataLogSegment = new LogSegment_SR();
        }
        
        /// <summary>
        /// There is no null check here: a null segment makes Serialize, CompareTo and GetHashCode
        /// throw NullReferenceException.
        /// </summary>
        public CreateMirrorWithGrainPoolsRsp_SR(ReturnCode_SR returnCode, LogSegment_SR metadataLogSegment)
        {
            ReturnCode = returnCode;
            MetadataLogSegment = metadataLogSegment;
        }
        
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
        
            // serialize class members
            s.Write(String.Format("<{0:X}>", (int)ReturnCode));
            
            // The segment is written without a presence flag, so a reader expects a full segment
            // block at this position.
            MetadataLogSegment.Serialize(s);
            s.Write(">");
        }
        
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] cb = new char[2];
            s.Read(cb, 0, 1);
            if (cb[0] == containerEndChar)
            {
                return false;
            }
        
            if (cb[0] != '<')
            {
                throw new System.FormatException("class serialization does not start with '<'");
            }
        
            ReturnCode_SR tmp_ReturnCode = ReturnCode_SR.RC__SUCCESS;
            DeserializeEnum(s, '*', out tmp_ReturnCode);
            ReturnCode = tmp_ReturnCode;
            // A fresh segment is filled and then swapped in. The nested Deserialize result is
            // ignored, so if that call returns false the segment keeps its zero values.
            LogSegment_SR tmp_MetadataLogSegment_obj_inst = new LogSegment_SR();
            tmp_MetadataLogSegment_obj_inst.Deserialize(s, '*');
            MetadataLogSegment = tmp_MetadataLogSegment_obj_inst;
            // serialize class end hevel
            s.Read(cb, 0, 1);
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
            CreateMirrorWithGrainPoolsRsp_SR m = (CreateMirrorWithGrainPoolsRsp_SR)o;


            res = ReturnCode.CompareTo(m.ReturnCode);
            if (res != 0)
            {
                return res;
            }
            res = MetadataLogSegment.CompareTo(m.MetadataLogSegment);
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
            hash_val += ReturnCode.GetHashCode();
            hash_val += MetadataLogSegment.GetHashCode();
            return hash_val;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<");

            sb.Append("ReturnCode=");
            sb.Append(ReturnCode.ToString());
            sb.Append(" ");
            sb.Append("MetadataLogSegment=");
            sb.Append(MetadataLogSegment.ToString());
            sb.Append(" ");
            sb.Append(">");

            return sb.ToString();
        }
        
        public override void SetRandom(Random rand)
        {
            // Random codes from 0 to 99 are cast even when no named member has that value.
            ReturnCode = (ReturnCode_SR)rand.Next(0, 100);
            MetadataLogSegment.SetRandom(rand);
        }
    }
}
