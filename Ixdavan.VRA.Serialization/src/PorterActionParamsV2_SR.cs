/*
 * Holds the settings for one porting action: an action type, a starting volume offset, a size, two
 * flags and a third 64-bit value. These convert to and from the bracketed text form shared with
 * the other serializable types. Each field is written as uppercase hex inside its own '<' '>'
 * pair, with the enum written as its int value and each bool as 1 or 0. Deserialize reads the
 * fields back in the same order. CompareTo walks them in declaration order, Equals and GetHashCode
 * follow from it, and SetRandom fills all six from one Random.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization {
    ////////////////////////////////////
    // volume porting action params
    // this variant allows for a full bitmap creation
    public class PorterActionParamsV2_SR : BaseSerializable {
        public PorterActionParamsType_SR Type { get; protected set; }
        public UInt64 VolumeOffsetStart { get; protected set; }
        public Boolean IsNew { get; protected set; }
        public UInt64 Size { get; protected set; }
        public UInt64 DebugLtCheckpointI { get; protected set; }
        public Boolean UseBitmap { get; protected set; }

        /// <summary>
        /// Type starts at DSS_PORTER_ACTION_PARAMS_TYPE_FIRST_INVALID, the same starting value
        /// Deserialize uses before it reads that field.
        /// </summary>
        public PorterActionParamsV2_SR() {
            Type = PorterActionParamsType_SR.DSS_PORTER_ACTION_PARAMS_TYPE_FIRST_INVALID;
            VolumeOffsetStart = 0;
            IsNew = false;
            Size = 0;
            DebugLtCheckpointI = 0;
            UseBitmap = false;
        }

        public PorterActionParamsV2_SR(PorterActionParamsType_SR type, UInt64 volumeOffsetStart, Boolean isNew, UInt64 size, UInt64 debugLtCheckpointI, Boolean useBitmap)
        {
            this.Type = type;
            this.VolumeOffsetStart = volumeOffsetStart;
            this.IsNew = isNew;
            this.Size = size;
            this.DebugLtCheckpointI = debugLtCheckpointI;
            this.UseBitmap = useBitmap;
        }
        public override void Serialize(StreamWriter s) {

            s.Write("<");

            // As an example, an enum value of 3, offset 4096, IsNew true, Size 65536, a third
            // value of 0 and UseBitmap false serialize as <<3><1000><1><10000><0><0>>.
            s.Write(string.Format("<{0:X}>", (int)Type));
            s.Write(string.Format("<{0:X}>", VolumeOffsetStart));
            s.Write(string.Format("<{0:X}>", IsNew ? 1 : 0));
            s.Write(string.Format("<{0:X}>", Size));
            s.Write(string.Format("<{0:X}>", DebugLtCheckpointI));
            s.Write(string.Format("<{0:X}>", UseBitmap ? 1 : 0));
            s.Write(">");
        }
        public Boolean Deserialize(StreamReader s, Char containerEndChar) {

            Char[] buf = new Char[2];

            s.Read(buf, 0, 1);

            // The caller's end marker in place of '<' reports that no record is present. Any other
            // character except '<' is a format error.
            if (buf[0] == containerEndChar) {
                return false;
            }

            if (buf[0] != '<') {
                throw new FormatException("class serialization does not start with '<'");
            }

            PorterActionParamsType_SR __Type = PorterActionParamsType_SR.DSS_PORTER_ACTION_PARAMS_TYPE_FIRST_INVALID;
            // The enum comes back from its hex int form through the shared enum helper. This field
            // must stay first to match the write order.
            DeserializeEnum<PorterActionParamsType_SR>(s, '*', out __Type);
            Type = __Type;

            UInt64 __VolumeOffsetStart = 0;
            DeserializeUlong(s, '*', out __VolumeOffsetStart);
            VolumeOffsetStart = __VolumeOffsetStart;

            Boolean __IsNew = false;
            DeserializeBool(s, '*', out __IsNew);
            IsNew = __IsNew;

            UInt64 __Size = 0;
            DeserializeUlong(s, '*', out __Size);
            Size = __Size;

            UInt64 __DebugLtCheckpointI = 0;
            DeserializeUlong(s, '*', out __DebugLtCheckpointI);
            DebugLtCheckpointI = __DebugLtCheckpointI;

            Boolean __UseBitmap = false;
            DeserializeBool(s, '*', out __UseBitmap);
            UseBitmap = __UseBitmap;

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
            PorterActionParamsV2_SR oObj = (PorterActionParamsV2_SR)o;

            iCompare = this.Type.CompareTo(oObj.Type);
            if (iCompare != 0) return iCompare;

            iCompare = this.VolumeOffsetStart.CompareTo(oObj.VolumeOffsetStart);
            if (iCompare != 0) return iCompare;

            // Bool.CompareTo puts false before true, so when all earlier fields are equal, an
            // IsNew of false sorts first.
            iCompare = this.IsNew.CompareTo(oObj.IsNew);
            if (iCompare != 0) return iCompare;

            iCompare = this.Size.CompareTo(oObj.Size);
            if (iCompare != 0) return iCompare;

            iCompare = this.DebugLtCheckpointI.CompareTo(oObj.DebugLtCheckpointI);
            if (iCompare != 0) return iCompare;

            iCompare = this.UseBitmap.CompareTo(oObj.UseBitmap);
            if (iCompare != 0) return iCompare;

            return 0;
        }
        public override Boolean Equals(Object obj) {

            if ((obj == null) || (GetType() != obj.GetType())) {
                return false;
            }

            return (this.CompareTo(obj) == 0);
        }
        /// <summary>
        /// The field hashes are summed, so equal objects hash alike, while different field values
        /// can still collide.
        /// </summary>
        public override Int32 GetHashCode() {
            return 0
                  + Type.GetHashCode()
                  + VolumeOffsetStart.GetHashCode()
                  + IsNew.GetHashCode()
                  + Size.GetHashCode()
                  + DebugLtCheckpointI.GetHashCode()
                  + UseBitmap.GetHashCode()
  ;
        }
        public override String ToString() {

            StringBuilder sbBuf = new StringBuilder();

            sbBuf.Append("<");

            sbBuf.Append("Type=");
            sbBuf.Append(Type.ToString());
            sbBuf.Append(" ");

            sbBuf.Append("VolumeOffsetStart=");
            sbBuf.Append(VolumeOffsetStart.ToString());
            sbBuf.Append(" ");

            sbBuf.Append("IsNew=");
            sbBuf.Append(IsNew.ToString());
            sbBuf.Append(" ");

            sbBuf.Append("Size=");
            sbBuf.Append(Size.ToString());
            sbBuf.Append(" ");

            sbBuf.Append("DebugLtCheckpointI=");
            sbBuf.Append(DebugLtCheckpointI.ToString());
            sbBuf.Append(" ");

            sbBuf.Append("UseBitmap=");
            sbBuf.Append(UseBitmap.ToString());
            sbBuf.Append(" ");
            sbBuf.Append(">");

            return sbBuf.ToString();
        }
        public override void SetRandom(Random rand) {

            // This picks any int from 0 to 99 and casts it, so Type may hold a value that is not a
            // named member of the enum. ToString then prints the number.
            Type = (PorterActionParamsType_SR)rand.Next(0, (int)100);
            VolumeOffsetStart = BaseSerializable.NextUInt64(rand);
            // rand.Next(0, 2) yields 0 or 1, so each flag is true about half the time.
            IsNew = ((Byte)rand.Next(0, 2) != 0);
            Size = BaseSerializable.NextUInt64(rand);
            DebugLtCheckpointI = BaseSerializable.NextUInt64(rand);
            UseBitmap = ((Byte)rand.Next(0, 2) != 0);

        }

    }
}
