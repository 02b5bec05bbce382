/*
 * Bundles an action type, a volume start offset, a priority, two flags, a size and one further
 * 64-bit counter, and converts them to and from bracketed text. Every member becomes one hex value
 * in its own brackets: enums as integers, bools as 1 or 0. Serialize and the two-argument
 * Deserialize must keep the same seven-member order, which CompareTo also uses to rank instances.
 * The create-porter requests nest one of these objects and call its methods from their own.
 */
namespace Ixdavan.VRA.Serialization
{
    using System.IO;
    using System.Text;

    public class PorterActionParams_SR : BaseSerializable
    {
        /// <summary>
        /// The setters are protected, so from outside a subclass these change only through a
        /// constructor, Deserialize or SetRandom.
        /// </summary>
        public PorterActionParamsType_SR Type { get; protected set; }
        public ulong VolumeOffsetStart { get; protected set; }
        public ProtectionGroupPriority_SR Priority { get; protected set; }
        public bool IsNew { get; protected set; }
        public ulong Size { get; protected set; }
        public ulong DebugLtCheckpointI { get; protected set; }
        public bool UseBitmap { get; protected set; }


        /// <summary>
        /// These defaults are also the starting values used in Deserialize, and both flags start
        /// false.
        /// </summary>
        public PorterActionParams_SR()
        {
            Type = PorterActionParamsType_SR.DSS_PORTER_ACTION_PARAMS_TYPE_FIRST_INVALID;
            VolumeOffsetStart = 0L;
            Priority = ProtectionGroupPriority_SR.PG_PRIORITY__LOW;
            IsNew = false;
            Size = 0L;
            DebugLtCheckpointI = 0L;
            UseBitmap = false;
        }

        public PorterActionParams_SR(PorterActionParamsType_SR type, ulong volumeOffsetStart, ProtectionGroupPriority_SR priority, bool isNew, ulong size, ulong debugLtCheckpointI, bool useBitmap)
        {
            Type = type;
            VolumeOffsetStart = volumeOffsetStart;
            Priority = priority;
            IsNew = isNew;
            Size = size;
            DebugLtCheckpointI = debugLtCheckpointI;
            UseBitmap = useBitmap;
        }

        public override void Serialize(StreamWriter s)
        {
            // Output for type value 1, offset 4096, priority value 0, IsNew true, size 65536,
            // counter 0 and UseBitmap false is "<<1><1000><0><1><10000><0><0>>".
            s.Write("<");
            s.Write(string.Format("<{0:X}>", (int)Type));
            s.Write(string.Format("<{0:X}>", VolumeOffsetStart));
            s.Write(string.Format("<{0:X}>", (int)Priority));
            // Bools are written as "<1>" for true and "<0>" for false.
            s.Write(string.Format("<{0:X}>", IsNew ? 1 : 0));
            s.Write(string.Format("<{0:X}>", Size));
            s.Write(string.Format("<{0:X}>", DebugLtCheckpointI));
            s.Write(string.Format("<{0:X}>", UseBitmap ? 1 : 0));
            s.Write(">");
        }

        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] readBuffer = new char[2];

            // Finding the caller's end marker instead of "<" returns false with no property
            // touched; any other character throws.
            s.Read(readBuffer, 0, 1); // opening
            if (readBuffer[0] == containerEndChar)
                return false;
            else if (readBuffer[0] != '<')
                throw new System.FormatException("class serialization does not start with '<'");

            #region Initialize class members

            // Type
            PorterActionParamsType_SR c_Type = PorterActionParamsType_SR.DSS_PORTER_ACTION_PARAMS_TYPE_FIRST_INVALID;
            // The seven reads must follow Serialize's order exactly. Each value is assigned as
            // soon as it is parsed, so a later failure leaves the earlier ones already replaced.
            DeserializeEnum<PorterActionParamsType_SR>(s, '*', out c_Type);
            Type = c_Type;
            // VolumeOffsetStart
            ulong c_VolumeOffsetStart = 0L;
            DeserializeUlong(s, '*', out c_VolumeOffsetStart);
            VolumeOffsetStart = c_VolumeOffsetStart;
            // Priority
            ProtectionGroupPriority_SR c_Priority = ProtectionGroupPriority_SR.PG_PRIORITY__LOW;
            DeserializeEnum<ProtectionGroupPriority_SR>(s, '*', out c_Priority);
            Priority = c_Priority;
            // IsNew
            bool c_IsNew = false;
            DeserializeBool(s, '*', out c_IsNew);
            IsNew = c_IsNew;
            // Size
            ulong c_Size = 0L;
            DeserializeUlong(s, '*', out c_Size);
            Size = c_Size;
            // DebugLtCheckpointI
            ulong c_DebugLtCheckpointI = 0L;
            DeserializeUlong(s, '*', out c_DebugLtCheckpointI);
            DebugLtCheckpointI = c_DebugLtCheckpointI;
            // UseBitmap
            bool c_UseBitmap = false;
            DeserializeBool(s, '*', out c_UseBitmap);
            UseBitmap = c_UseBitmap;


            #endregion

            // The closing ">" must come right after UseBitmap; extra fields in the text throw
            // here.
            s.Read(readBuffer, 0, 1); // closing
            if (readBuffer[0] != '>')
                throw new System.FormatException("class serialization does not end with '>'");


            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*'))
                throw new System.FormatException("main class deserialization failed");
        }

        public override int CompareTo(object o)
        {
            int cmp;
            // A null argument gets through the cast and throws NullReferenceException on
            // other.Type.
            PorterActionParams_SR other = (PorterActionParams_SR)o;

            // Members are compared in declaration order and the first difference decides. Enums
            // compare by underlying value, and for the bools false sorts before true.
            cmp = Type.CompareTo(other.Type);
            if (cmp != 0) return cmp;
            cmp = VolumeOffsetStart.CompareTo(other.VolumeOffsetStart);
            if (cmp != 0) return cmp;
            cmp = Priority.CompareTo(other.Priority);
            if (cmp != 0) return cmp;
            cmp = IsNew.CompareTo(other.IsNew);
            if (cmp != 0) return cmp;
            cmp = Size.CompareTo(other.Size);
            if (cmp != 0) return cmp;
            cmp = DebugLtCheckpointI.CompareTo(other.DebugLtCheckpointI);
            if (cmp != 0) return cmp;
            cmp = UseBitmap.CompareTo(other.UseBitmap);
            if (cmp != 0) return cmp;

            return 0;
        }

        public override bool Equals(object obj)
        {
            // Equality needs the identical runtime type and a CompareTo result of 0.
            if ((obj == null) || GetType() != obj.GetType())
                return false;
            return CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            // The member hashes are added, so two objects that differ only by an exchange of
            // equal-typed values, such as Size and VolumeOffsetStart, can share a hash.
            return 0
                + Type.GetHashCode() + VolumeOffsetStart.GetHashCode() + Priority.GetHashCode() + IsNew.GetHashCode() + Size.GetHashCode() + DebugLtCheckpointI.GetHashCode() + UseBitmap.GetHashCode();
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("<");
            // Enums print by name, or as a number when the value is undefined; numbers print in
            // decimal and bools as True or False.
            sb.Append("Type="); sb.Append(Type.ToString()); sb.Append(" ");
            sb.Append("VolumeOffsetStart="); sb.Append(VolumeOffsetStart.ToString()); sb.Append(" ");
            sb.Append("Priority="); sb.Append(Priority.ToString()); sb.Append(" ");
            sb.Append("IsNew="); sb.Append(IsNew.ToString()); sb.Append(" ");
            sb.Append("Size="); sb.Append(Size.ToString()); sb.Append(" ");
            sb.Append("DebugLtCheckpointI="); sb.Append(DebugLtCheckpointI.ToString()); sb.Append(" ");
            sb.Append("UseBitmap="); sb.Append(UseBitmap.ToString()); sb.Append(" ");
            sb.Append(">");

            return sb.ToString();
        }

        public override void SetRandom(System.Random rand)
        {
            // The values 0 to 99 are cast without checking, so Type and Priority may not be
            // defined enum members.
            Type = (PorterActionParamsType_SR)rand.Next(0, 100);
            VolumeOffsetStart = NextUInt64(rand);
            Priority = (ProtectionGroupPriority_SR)rand.Next(0, 100);
            // Next(0, 2) returns 0 or 1, so each flag is true about half the time.
            IsNew = rand.Next(0, 2) != 0;
            Size = NextUInt64(rand);
            DebugLtCheckpointI = NextUInt64(rand);
            UseBitmap = rand.Next(0, 2) != 0;
        }
    }
}
