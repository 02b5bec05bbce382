/*
 * Describes the current state of one mirror: two enums, four flags, two unsigned counters and
 * three optional 64-bit checkpoint identifiers. It uses the same bracketed hexadecimal text form
 * as the other serializable types. Serialize writes enums as their integer value, booleans as 0 or
 * 1, and each optional field as a presence flag followed by the value only when present.
 * Deserialize must read in the identical order, because nothing in the text names a field.
 * CompareTo orders over all eleven fields, Equals and GetHashCode follow the same fields, ToString
 * gives a readable form, and SetRandom generates arbitrary instances.
 */
using System;
using System.Text;
using System.IO;

namespace Ixdavan.VRA.Serialization
{
    /// <summary>
    /// Setters are protected, so state comes from a constructor, Deserialize or SetRandom.
    /// </summary>
    public class MirrorStateV2_SR : BaseSerializable
    {
        public ObjectState_SR ObjectState { get; protected set; }
        public bool IsCreatingMirror { get; protected set; }
        public bool IsCreatingView { get; protected set; }
        public ReturnCode_SR VolumeMoniorStatus { get; protected set; }
        public bool IsMirrorOnCriticalCheckpoint { get; protected set; }
        public bool IsCheckpointAvailable { get; protected set; }
        public ulong? LatestCheckpointIdentifier { get; protected set; }
        public uint HardenRateKbsPerSec { get; protected set; }
        public uint LatestCheckpointAgeMinutes { get; protected set; }
        public ulong? CriticalCp { get; protected set; }
        public ulong? IncrementalReadCheckpoint { get; protected set; }

        /// <summary>
        /// The two enum defaults here are also the values the Deserialize locals start from.
        /// </summary>
        public MirrorStateV2_SR ()
        {
            ObjectState = ObjectState_SR.OBJECT_STATE__NOT_EXIST;
            IsCreatingMirror = false;
            IsCreatingView = false;
            VolumeMoniorStatus = ReturnCode_SR.RC__SUCCESS;
            IsMirrorOnCriticalCheckpoint = false;
            IsCheckpointAvailable = false;
            LatestCheckpointIdentifier = null;
            HardenRateKbsPerSec = 0;
            LatestCheckpointAgeMinutes = 0;
            CriticalCp = null;
            IncrementalReadCheckpoint = null;
        }

        public MirrorStateV2_SR (ObjectState_SR objectState, bool isCreatingMirror, bool isCreatingView, ReturnCode_SR volumeMoniorStatus, bool isMirrorOnCriticalCheckpoint, bool isCheckpointAvailable, ulong? latestCheckpointIdentifier, uint hardenRateKbsPerSec, uint latestCheckpointAgeMinutes, ulong? criticalCp, ulong? incrementalReadCheckpoint)
        {
            ObjectState = objectState;
            IsCreatingMirror = isCreatingMirror;
            IsCreatingView = isCreatingView;
            VolumeMoniorStatus = volumeMoniorStatus;
            IsMirrorOnCriticalCheckpoint = isMirrorOnCriticalCheckpoint;
            IsCheckpointAvailable = isCheckpointAvailable;
            LatestCheckpointIdentifier = latestCheckpointIdentifier;
            HardenRateKbsPerSec = hardenRateKbsPerSec;
            LatestCheckpointAgeMinutes = latestCheckpointAgeMinutes;
            CriticalCp = criticalCp;
            IncrementalReadCheckpoint = incrementalReadCheckpoint;
        }

        /// <summary>
        /// Example: an ObjectState with integer value 2, IsCreatingMirror true, the other flags
        /// false, a status with integer value 0, LatestCheckpointIdentifier 4096, counters 10 and
        /// 0, and the other two checkpoints absent serialize as
        /// &lt;&lt;2&gt;&lt;1&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;1&gt;&lt;1000&gt;&lt;A&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&gt;.
        /// </summary>
        public override void Serialize (StreamWriter s)
        {
            s.Write('<');
            // The enum is cast to int before formatting, so the text carries its number, not its
            // name.
            s.Write(string.Format("<{0:X}>", (int)ObjectState));
            s.Write(string.Format("<{0:X}>", IsCreatingMirror ? 1 : 0));
            s.Write(string.Format("<{0:X}>", IsCreatingView ? 1 : 0));
            s.Write(string.Format("<{0:X}>", (int)VolumeMoniorStatus));
            s.Write(string.Format("<{0:X}>", IsMirrorOnCriticalCheckpoint ? 1 : 0));
            s.Write(string.Format("<{0:X}>", IsCheckpointAvailable ? 1 : 0));
            // bIsValid is reused for all three checkpoints: 1 writes the flag and then the value,
            // 0 writes only the flag.
            int bIsValid;
            bIsValid = (LatestCheckpointIdentifier != null) ? 1 : 0;
            s.Write(string.Format("<{0:X}>", bIsValid));
            if (bIsValid != 0)
            {
                // A nullable with a value boxes as its underlying ulong, so the X format applies
                // to the number itself.
                s.Write(string.Format("<{0:X}>", LatestCheckpointIdentifier));
            }
            s.Write(string.Format("<{0:X}>", HardenRateKbsPerSec));
            s.Write(string.Format("<{0:X}>", LatestCheckpointAgeMinutes));
            bIsValid = (CriticalCp != null) ? 1 : 0;
            s.Write(string.Format("<{0:X}>", bIsValid));
            if (bIsValid != 0)
            {
                s.Write(string.Format("<{0:X}>", CriticalCp));
            }
            bIsValid = (IncrementalReadCheckpoint != null) ? 1 : 0;
            s.Write(string.Format("<{0:X}>", bIsValid));
            if (bIsValid != 0)
            {
                s.Write(string.Format("<{0:X}>", IncrementalReadCheckpoint));
            }
            s.Write('>');
        }

        /// <summary>
        /// Mirrors Serialize. A first character equal to containerEndChar returns false with
        /// nothing changed, and any character other than '&lt;' throws FormatException. Then the
        /// fields and a closing '&gt;' are read. Enums come back through the generic
        /// DeserializeEnum helper and booleans through DeserializeBool.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] buf2 = new char[2];
            s.Read(buf2, 0, 1);
            if (buf2[0] == containerEndChar)
            {
                return false;
            }

            if (buf2[0] != '<') throw new FormatException("class serialization does not start with '<'");

            // Locals are needed because properties cannot be out arguments.
            ObjectState_SR ObjectState_l = ObjectState_SR.OBJECT_STATE__NOT_EXIST;
            DeserializeEnum<ObjectState_SR>(s, '*', out ObjectState_l);
            ObjectState = ObjectState_l;

            bool IsCreatingMirror_l = false;
            DeserializeBool(s, '*', out IsCreatingMirror_l);
            IsCreatingMirror = IsCreatingMirror_l;

            bool IsCreatingView_l = false;
            DeserializeBool(s, '*', out IsCreatingView_l);
            IsCreatingView = IsCreatingView_l;

            ReturnCode_SR VolumeMoniorStatus_l = ReturnCode_SR.RC__SUCCESS;
            DeserializeEnum<ReturnCode_SR>(s, '*', out VolumeMoniorStatus_l);
            VolumeMoniorStatus = VolumeMoniorStatus_l;

            bool IsMirrorOnCriticalCheckpoint_l = false;
            DeserializeBool(s, '*', out IsMirrorOnCriticalCheckpoint_l);
            IsMirrorOnCriticalCheckpoint = IsMirrorOnCriticalCheckpoint_l;

            bool IsCheckpointAvailable_l = false;
            DeserializeBool(s, '*', out IsCheckpointAvailable_l);
            IsCheckpointAvailable = IsCheckpointAvailable_l;

            // The int flag decides whether a ulong group follows. With zero, nothing is read for
            // this field, and the next group belongs to HardenRateKbsPerSec.
            int LatestCheckpointIdentifier_l_isValid;
            DeserializeInt(s, '*', out LatestCheckpointIdentifier_l_isValid);
            if (LatestCheckpointIdentifier_l_isValid != 0)
            {
                LatestCheckpointIdentifier = new ulong();
                ulong LatestCheckpointIdentifier_l;
                DeserializeUlong(s, '*', out LatestCheckpointIdentifier_l);
                LatestCheckpointIdentifier = LatestCheckpointIdentifier_l;
            }

            uint HardenRateKbsPerSec_l = 0;
            DeserializeUint(s, '*', out HardenRateKbsPerSec_l);
            HardenRateKbsPerSec = HardenRateKbsPerSec_l;

            uint LatestCheckpointAgeMinutes_l = 0;
            DeserializeUint(s, '*', out LatestCheckpointAgeMinutes_l);
            LatestCheckpointAgeMinutes = LatestCheckpointAgeMinutes_l;

            // Same flag-then-value pattern; after CriticalCp comes the flag for
            // IncrementalReadCheckpoint.
            int CriticalCp_l_isValid;
            DeserializeInt(s, '*', out CriticalCp_l_isValid);
            if (CriticalCp_l_isValid != 0)
            {
                CriticalCp = new ulong();
                ulong CriticalCp_l;
                DeserializeUlong(s, '*', out CriticalCp_l);
                CriticalCp = CriticalCp_l;
            }

            int IncrementalReadCheckpoint_l_isValid;
            DeserializeInt(s, '*', out IncrementalReadCheckpoint_l_isValid);
            if (IncrementalReadCheckpoint_l_isValid != 0)
            {
                IncrementalReadCheckpoint = new ulong();
                ulong IncrementalReadCheckpoint_l;
                DeserializeUlong(s, '*', out IncrementalReadCheckpoint_l);
                IncrementalReadCheckpoint = IncrementalReadCheckpoint_l;
            }

            // The closing '>' must follow the last field read.
            s.Read(buf2, 0, 1);
            if (buf2[0] != '>') throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        /// <summary>
        /// Top-level read: a leading '*' makes the inner call return false, which becomes a
        /// FormatException.
        /// </summary>
        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }
            return;
        }

        /// <summary>
        /// Compares field by field in declaration order and returns the first nonzero result. Enums
        /// compare by their underlying integers, and booleans put false before true. Example: if
        /// two states differ only in IsCreatingView, false here and true in b, the result is
        /// negative at that step and later fields are not examined.
        /// </summary>
        public override int CompareTo(object o)
        {
            int ret;

            MirrorStateV2_SR b = (MirrorStateV2_SR)o;


            ret = ObjectState.CompareTo(b.ObjectState);
            if (ret != 0)
            {
                return ret;
            }

            ret = this.IsCreatingMirror.CompareTo(b.IsCreatingMirror);
            if (ret != 0)
            {
                return ret;
            }

            ret = this.IsCreatingView.CompareTo(b.IsCreatingView);
            if (ret != 0)
            {
                return ret;
            }

            ret = VolumeMoniorStatus.CompareTo(b.VolumeMoniorStatus);
            if (ret != 0)
            {
                return ret;
            }

            ret = this.IsMirrorOnCriticalCheckpoint.CompareTo(b.IsMirrorOnCriticalCheckpoint);
            if (ret != 0)
            {
                return ret;
            }

            ret = this.IsCheckpointAvailable.CompareTo(b.IsCheckpointAvailable);
            if (ret != 0)
            {
                return ret;
            }

            // For each optional checkpoint the null test comes first. A present value sorts before
            // an absent one because false is less than true, and the numbers are compared only
            // when both sides hold one.
            bool LatestCheckpointIdentifier_l_isNull = (this.LatestCheckpointIdentifier == null);
            bool LatestCheckpointIdentifier_r_isNull = (b.LatestCheckpointIdentifier == null);

            int LatestCheckpointIdentifier_l_cmp = LatestCheckpointIdentifier_l_isNull.CompareTo(LatestCheckpointIdentifier_r_isNull);
            if (LatestCheckpointIdentifier_l_cmp != 0)
            {
                return LatestCheckpointIdentifier_l_cmp;
            }
            if (!LatestCheckpointIdentifier_l_isNull)
            {
                ret = LatestCheckpointIdentifier.Value.CompareTo(b.LatestCheckpointIdentifier.Value);
                if (ret != 0)
                {
                    return ret;
                }
            }

            ret = HardenRateKbsPerSec.CompareTo(b.HardenRateKbsPerSec);
            if (ret != 0)
            {
                return ret;
            }

            ret = LatestCheckpointAgeMinutes.CompareTo(b.LatestCheckpointAgeMinutes);
            if (ret != 0)
            {
                return ret;
            }

            bool CriticalCp_l_isNull = (this.CriticalCp == null);
            bool CriticalCp_r_isNull = (b.CriticalCp == null);

            int CriticalCp_l_cmp = CriticalCp_l_isNull.CompareTo(CriticalCp_r_isNull);
            if (CriticalCp_l_cmp != 0)
            {
                return CriticalCp_l_cmp;
            }
            if (!CriticalCp_l_isNull)
            {
                ret = CriticalCp.Value.CompareTo(b.CriticalCp.Value);
                if (ret != 0)
                {
                    return ret;
                }
            }

            bool IncrementalReadCheckpoint_l_isNull = (this.IncrementalReadCheckpoint == null);
            bool IncrementalReadCheckpoint_r_isNull = (b.IncrementalReadCheckpoint == null);

            int IncrementalReadCheckpoint_l_cmp = IncrementalReadCheckpoint_l_isNull.CompareTo(IncrementalReadCheckpoint_r_isNull);
            if (IncrementalReadCheckpoint_l_cmp != 0)
            {
                return IncrementalReadCheckpoint_l_cmp;
            }
            if (!IncrementalReadCheckpoint_l_isNull)
            {
                ret = IncrementalReadCheckpoint.Value.CompareTo(b.IncrementalReadCheckpoint.Value);
                if (ret != 0)
                {
                    return ret;
                }
            }

            return 0;
        }

        /// <summary>
        /// Requires an exact runtime type match; equality then means CompareTo found all eleven
        /// fields equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }
            else
            {
                return this.CompareTo(obj) == 0;
            }
        }

        /// <summary>
        /// Sums each field's hash. A null checkpoint adds the Nullable hash of 0, and bool hashes
        /// are 1 or 0, so objects equal under Equals always give equal sums.
        /// </summary>
        public override int GetHashCode()
        {
            int bits = 0;

            bits += ObjectState.GetHashCode();
            bits += IsCreatingMirror.GetHashCode();
            bits += IsCreatingView.GetHashCode();
            bits += VolumeMoniorStatus.GetHashCode();
            bits += IsMirrorOnCriticalCheckpoint.GetHashCode();
            bits += IsCheckpointAvailable.GetHashCode();
            bits += LatestCheckpointIdentifier.GetHashCode();
            bits += HardenRateKbsPerSec.GetHashCode();
            bits += LatestCheckpointAgeMinutes.GetHashCode();
            bits += CriticalCp.GetHashCode();
            bits += IncrementalReadCheckpoint.GetHashCode();

            return bits;
        }

        /// <summary>
        /// Readable form in decimal, with enum names where the value is a declared member and NA
        /// for absent checkpoints. Each pair is followed by a space, so the text ends with a space
        /// before '&gt;'.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append('<');
            sb.Append("ObjectState=");
            sb.Append(ObjectState.ToString());
            sb.Append(' ');
            sb.Append("IsCreatingMirror=");
            sb.Append(IsCreatingMirror.ToString());
            sb.Append(' ');
            sb.Append("IsCreatingView=");
            sb.Append(IsCreatingView.ToString());
            sb.Append(' ');
            sb.Append("VolumeMoniorStatus=");
            sb.Append(VolumeMoniorStatus.ToString());
            sb.Append(' ');
            sb.Append("IsMirrorOnCriticalCheckpoint=");
            sb.Append(IsMirrorOnCriticalCheckpoint.ToString());
            sb.Append(' ');
            sb.Append("IsCheckpointAvailable=");
            sb.Append(IsCheckpointAvailable.ToString());
            sb.Append(' ');
            sb.Append("LatestCheckpointIdentifier=");
            if (LatestCheckpointIdentifier == null)
            {
                sb.Append("NA");
            }
            else
            {
                sb.Append(LatestCheckpointIdentifier.ToString());
            }
            sb.Append(' ');
            sb.Append("HardenRateKbsPerSec=");
            sb.Append(HardenRateKbsPerSec.ToString());
            sb.Append(' ');
            sb.Append("LatestCheckpointAgeMinutes=");
            sb.Append(LatestCheckpointAgeMinutes.ToString());
            sb.Append(' ');
            sb.Append("CriticalCp=");
            if (CriticalCp == null)
            {
                sb.Append("NA");
            }
            else
            {
                sb.Append(CriticalCp.ToString());
            }
            sb.Append(' ');
            sb.Append("IncrementalReadCheckpoint=");
            if (IncrementalReadCheckpoint == null)
            {
                sb.Append("NA");
            }
            else
            {
                sb.Append(IncrementalReadCheckpoint.ToString());
            }
            sb.Append(' ');
            sb.Append('>');
            return sb.ToString();
        }

        /// <summary>
        /// Fills every field from rand. Both enums receive rand.Next(0, 100) cast directly, so the
        /// value can be any number from 0 to 99 whether or not the enum declares it.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            ObjectState = (ObjectState_SR)rand.Next(0, 100);

            // rand.Next(0, 2) returns 0 or 1, so each flag is true or false with equal chance.
            IsCreatingMirror = rand.Next(0,2) != 0;

            IsCreatingView = rand.Next(0,2) != 0;

            VolumeMoniorStatus = (ReturnCode_SR)rand.Next(0, 100);

            IsMirrorOnCriticalCheckpoint = rand.Next(0,2) != 0;

            IsCheckpointAvailable = rand.Next(0,2) != 0;

            // The checkpoint is present when the draw is odd and null when it is even. For
            // example, a draw of 7 leads to a NextUInt64 value, while a draw of 8 leaves the
            // identifier null.
            int ResetLatestCheckpointIdentifier = rand.Next(0, Int32.MaxValue);
            if (ResetLatestCheckpointIdentifier % 2 != 0)
            {
                LatestCheckpointIdentifier = new ulong();
                LatestCheckpointIdentifier = NextUInt64(rand);
            }
            else
            {
                LatestCheckpointIdentifier = null;
            }

            // The two counters are drawn between the first and second checkpoint draws, following
            // declaration order.
            HardenRateKbsPerSec = NextUInt32(rand);

            LatestCheckpointAgeMinutes = NextUInt32(rand);

            int ResetCriticalCp = rand.Next(0, Int32.MaxValue);
            if (ResetCriticalCp % 2 != 0)
            {
                CriticalCp = new ulong();
                CriticalCp = NextUInt64(rand);
            }
            else
            {
                CriticalCp = null;
            }
            // The last checkpoint follows the same rule: odd means present, even means null.
            int ResetIncrementalReadCheckpoint = rand.Next(0, Int32.MaxValue);
            if (ResetIncrementalReadCheckpoint % 2 != 0)
            {
                IncrementalReadCheckpoint = new ulong();
                IncrementalReadCheckpoint = NextUInt64(rand);
            }
            else
            {
                IncrementalReadCheckpoint = null;
            }
        }

    }
}
