/*
 * Holds volume status records and two response wrappers that write and read themselves as
 * bracketed hexadecimal text. Each object is enclosed in '<' and '>', and each scalar field is
 * written as '<HEX>' in a fixed order that the matching Deserialize must read back in exactly the
 * same order. An optional member is preceded by a '<0>' or '<1>' presence flag, and the map
 * response writes its entries between '{' and '}'. Every class also orders itself field by field
 * in CompareTo, which Equals relies on, and sums field hashes. It also offers a readable ToString
 * and a SetRandom filler.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace Ixdavan.VRA.Serialization
{
#pragma warning disable

    /// <summary>
    /// Per-volume status record with counters, placement, role, state and sync flags; its wire
    /// order is the property order of Serialize, and CompareTo, GetHashCode and ToString walk the
    /// same fields in that order.
    /// </summary>
    public class VolumeStatusV2_SR : BaseSerializable
    {

        public ulong Identifier { get; protected set; }

        public ulong IncomingIopsCounter { get; protected set; }

        public ulong IncomingThruoughputInLbCounter { get; protected set; }

        public ulong OutgoingBandWidthInLbCounter { get; protected set; }

        public ulong SyncProgressSentInLbCounter { get; protected set; }

        public ulong UncompressedSentAppIosInLbCounter { get; protected set; }

        /// <summary>
        /// Optional nested record; null is legal and is encoded as a '&lt;0&gt;' flag with nothing
        /// after it, while a non-null value is encoded as '&lt;1&gt;' followed by the nested
        /// object's own '&lt;...&gt;' text.
        /// </summary>
        public DiskLocationParams_SR Dlp { get; protected set; }

        public bool IsRdm { get; protected set; }

        public VolumeRole_SR Role { get; protected set; }

        public ulong SizeInLB { get; protected set; }

        public ObjectState_SR State { get; protected set; }

        public bool IsOwner { get; protected set; }

        public ReturnCode_SR VolumeMonitorStatus { get; protected set; }

        public ulong IncomingThruoughputInComressedLBpCounter { get; protected set; }

        public ulong IncomingThruoughputInNetOverheadLBpCounter { get; protected set; }

        public uint LastSyncReadRate { get; protected set; }

        public uint LastSyncReadNetowrkRate { get; protected set; }

        public bool IsInSync { get; protected set; }

        public ProtectionGroupPriority_SR Priority { get; protected set; }

        public bool IsInBitmapMode { get; protected set; }

        /// <summary>
        /// Defaults give every counter zero and both flags false, Dlp null, Role the enum's zero
        /// value, State NOT_EXIST, VolumeMonitorStatus SUCCESS and Priority LOW, so a default
        /// instance serializes with Dlp's flag as 0.
        /// </summary>
        public VolumeStatusV2_SR()
        {
            Identifier = (ulong)0;
            IncomingIopsCounter = (ulong)0;
            IncomingThruoughputInLbCounter = (ulong)0;
            OutgoingBandWidthInLbCounter = (ulong)0;
            SyncProgressSentInLbCounter = (ulong)0;
            UncompressedSentAppIosInLbCounter = (ulong)0;
            Dlp = null;
            IsRdm = false;
            Role = default(VolumeRole_SR);
            SizeInLB = (ulong)0;
            State = ObjectState_SR.OBJECT_STATE__NOT_EXIST;
            IsOwner = false;
            VolumeMonitorStatus = ReturnCode_SR.RC__SUCCESS;
            IncomingThruoughputInComressedLBpCounter = (ulong)0;
            IncomingThruoughputInNetOverheadLBpCounter = (ulong)0;
            LastSyncReadRate = (uint)0;
            LastSyncReadNetowrkRate = (uint)0;
            IsInSync = false;
            Priority = ProtectionGroupPriority_SR.PG_PRIORITY__LOW;
            IsInBitmapMode = false;
        }

        /// <summary>
        /// Stores each argument as given with no range or null check; dlp may be null, and the
        /// reference is kept, so the caller and this object share the same nested instance.
        /// </summary>
        public VolumeStatusV2_SR(ulong identifier, ulong incomingIopsCounter, ulong incomingThruoughputInLbCounter, ulong outgoingBandWidthInLbCounter, ulong syncProgressSentInLbCounter, ulong uncompressedSentAppIosInLbCounter, DiskLocationParams_SR dlp, bool isRdm, VolumeRole_SR role, ulong sizeInLB, ObjectState_SR state, bool isOwner, ReturnCode_SR volumeMonitorStatus, ulong incomingThruoughputInComressedLBpCounter, ulong incomingThruoughputInNetOverheadLBpCounter, uint lastSyncReadRate, uint lastSyncReadNetowrkRate, bool isInSync, ProtectionGroupPriority_SR priority, bool isInBitmapMode)
        {
            Identifier = identifier;
            IncomingIopsCounter = incomingIopsCounter;
            IncomingThruoughputInLbCounter = incomingThruoughputInLbCounter;
            OutgoingBandWidthInLbCounter = outgoingBandWidthInLbCounter;
            SyncProgressSentInLbCounter = syncProgressSentInLbCounter;
            UncompressedSentAppIosInLbCounter = uncompressedSentAppIosInLbCounter;
            Dlp = dlp;
            IsRdm = isRdm;
            Role = role;
            SizeInLB = sizeInLB;
            State = state;
            IsOwner = isOwner;
            VolumeMonitorStatus = volumeMonitorStatus;
            IncomingThruoughputInComressedLBpCounter = incomingThruoughputInComressedLBpCounter;
            IncomingThruoughputInNetOverheadLBpCounter = incomingThruoughputInNetOverheadLBpCounter;
            LastSyncReadRate = lastSyncReadRate;
            LastSyncReadNetowrkRate = lastSyncReadNetowrkRate;
            IsInSync = isInSync;
            Priority = priority;
            IsInBitmapMode = isInBitmapMode;
        }

        /// <summary>
        /// Writes the fields in the order Deserialize expects them; adding, removing or reordering
        /// a field here without the same change there makes every later field read from the wrong
        /// token.
        /// </summary>
        public override void Serialize(System.IO.StreamWriter s)
        {
            // The opening '<' of the whole object; the field tokens that follow each carry their
            // own brackets, so the text nests, e.g. '<<FF><0>...>'.
            s.Write("<");

            // Reused below as the 0/1 presence flag for Dlp.
            int tmp = 0;

            // {0:X} gives uppercase hex without a prefix or padding, so an Identifier of 255 is
            // written as '<FF>' and zero as '<0>'.
            s.Write(string.Format("<{0:X}>", Identifier));
            s.Write(string.Format("<{0:X}>", IncomingIopsCounter));
            s.Write(string.Format("<{0:X}>", IncomingThruoughputInLbCounter));
            s.Write(string.Format("<{0:X}>", OutgoingBandWidthInLbCounter));
            s.Write(string.Format("<{0:X}>", SyncProgressSentInLbCounter));
            s.Write(string.Format("<{0:X}>", UncompressedSentAppIosInLbCounter));

            // The flag is written first so the reader knows whether a nested Dlp object follows;
            // when it is 0 nothing else is written for Dlp.
            tmp = Dlp == null ? 0 : 1;
            s.Write(string.Format("<{0:X}>", tmp));
            if ( tmp != 0)
                Dlp.Serialize(s);

            // Booleans go out as '<1>' or '<0>'.
            s.Write(string.Format("<{0:X}>", IsRdm ? 1 : 0));
            // Enums are cast to int and written in hex, so a value of 10 appears as '<A>'; the
            // wire carries the number, not the member name.
            s.Write(string.Format("<{0:X}>", (int)Role));
            s.Write(string.Format("<{0:X}>", SizeInLB));
            s.Write(string.Format("<{0:X}>", (int)State));
            s.Write(string.Format("<{0:X}>", IsOwner ? 1 : 0));
            s.Write(string.Format("<{0:X}>", (int)VolumeMonitorStatus));
            s.Write(string.Format("<{0:X}>", IncomingThruoughputInComressedLBpCounter));
            s.Write(string.Format("<{0:X}>", IncomingThruoughputInNetOverheadLBpCounter));
            s.Write(string.Format("<{0:X}>", LastSyncReadRate));
            s.Write(string.Format("<{0:X}>", LastSyncReadNetowrkRate));
            s.Write(string.Format("<{0:X}>", IsInSync ? 1 : 0));
            s.Write(string.Format("<{0:X}>", (int)Priority));
            s.Write(string.Format("<{0:X}>", IsInBitmapMode ? 1 : 0));

            // Closing '>' that Deserialize checks for after reading the last field.
            s.Write(">");
        }

        /// <summary>
        /// Reads one object in Serialize's order and returns false only when the first character
        /// read equals containerEndChar, which lets a container loop detect its closing character;
        /// any other leading character except '&lt;' throws FormatException.
        /// </summary>
        public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
        {
            char[] c = new char[2];
            // The character is consumed even when it matches containerEndChar, so a caller that
            // gets false must not expect to read that character again.
            s.Read(c, 0, 1);
            if (c[0] == containerEndChar)
                return false;
            if (c[0] != '<')
                throw new System.FormatException("class serialization does not start with '<'");

            {
                // Each block reads one field into a local and then assigns the property, in the
                // same sequence Serialize wrote them.
                ulong i;
                BaseSerializable.DeserializeUlong(s, (char)'*', out i);
                Identifier = i;
            }

            {
                ulong i;
                BaseSerializable.DeserializeUlong(s, (char)'*', out i);
                IncomingIopsCounter = i;
            }

            {
                ulong i;
                BaseSerializable.DeserializeUlong(s, (char)'*', out i);
                IncomingThruoughputInLbCounter = i;
            }

            {
                ulong i;
                BaseSerializable.DeserializeUlong(s, (char)'*', out i);
                OutgoingBandWidthInLbCounter = i;
            }

            {
                ulong i;
                BaseSerializable.DeserializeUlong(s, (char)'*', out i);
                SyncProgressSentInLbCounter = i;
            }

            {
                ulong i;
                BaseSerializable.DeserializeUlong(s, (char)'*', out i);
                UncompressedSentAppIosInLbCounter = i;
            }

            // Presence flag for Dlp; a value of 0 leaves Dlp untouched, which for a freshly
            // constructed instance means it stays null.
            int tmp = 0;
            BaseSerializable.DeserializeInt(s, (char)'*', out tmp);
            if (tmp != 0)
            {
                Dlp = new DiskLocationParams_SR();
                DiskLocationParams_SR rhs = new DiskLocationParams_SR();
                // The nested object is read with '*' as its end character, so within a single
                // record any leading character other than '<' makes it throw.
                rhs.Deserialize(s, '*');
                Dlp = rhs;
            }

            {
                bool i;
                BaseSerializable.DeserializeBool(s, (char)'*', out i);
                IsRdm = i;
            }

            {
                VolumeRole_SR S;
                BaseSerializable.DeserializeEnum(s, (char)'*', out S);
                Role = S;
            }

            {
                ulong i;
                BaseSerializable.DeserializeUlong(s, (char)'*', out i);
                SizeInLB = i;
            }

            {
                ObjectState_SR S;
                BaseSerializable.DeserializeEnum(s, (char)'*', out S);
                State = S;
            }

            {
                bool i;
                BaseSerializable.DeserializeBool(s, (char)'*', out i);
                IsOwner = i;
            }

            {
                ReturnCode_SR S;
                BaseSerializable.DeserializeEnum(s, (char)'*', out S);
                VolumeMonitorStatus = S;
            }

            {
                ulong i;
                BaseSerializable.DeserializeUlong(s, (char)'*', out i);
                IncomingThruoughputInComressedLBpCounter = i;
            }

            {
                ulong i;
                BaseSerializable.DeserializeUlong(s, (char)'*', out i);
                IncomingThruoughputInNetOverheadLBpCounter = i;
            }

            {
                uint i;
                BaseSerializable.DeserializeUint(s, (char)'*', out i);
                LastSyncReadRate = i;
            }

            {
                uint i;
                BaseSerializable.DeserializeUint(s, (char)'*', out i);
                LastSyncReadNetowrkRate = i;
            }

            {
                bool i;
                BaseSerializable.DeserializeBool(s, (char)'*', out i);
                IsInSync = i;
            }

            {
                ProtectionGroupPriority_SR S;
                BaseSerializable.DeserializeEnum(s, (char)'*', out S);
                Priority = S;
            }

            {
                bool i;
                BaseSerializable.DeserializeBool(s, (char)'*', out i);
                IsInBitmapMode = i;
            }

            // After the last field the next character must be the object's closing '>', otherwise
            // FormatException is thrown.
            s.Read(c, 0, 1);
            if (c[0] != '>')
                throw new System.FormatException("class serialization does not end with '>'");

            return true;
        }

        /// <summary>
        /// Top-level entry: reads a whole record with '*' as the end marker, and turns a false
        /// result into FormatException.
        /// </summary>
        public override void Deserialize(System.IO.StreamReader s)
        {
            if (!Deserialize(s, '*'))
                throw new System.FormatException("main class deserialization failed");
        }

        /// <summary>
        /// Orders two records field by field in Serialize's order, and the first field that differs
        /// decides; e.g. Identifiers 5 and 7 give a negative result whatever the later fields hold.
        /// </summary>
        public override int CompareTo(object o)
        {
            int result = 0;

            // The cast throws InvalidCastException when o is another type, and a null o fails at
            // the first field access, so callers must pass a non-null VolumeStatusV2_SR.
            VolumeStatusV2_SR rhs = (VolumeStatusV2_SR)o;

            result = Identifier.CompareTo(rhs.Identifier);
            if (result != 0)
                return result;

            result = IncomingIopsCounter.CompareTo(rhs.IncomingIopsCounter);
            if (result != 0)
                return result;

            result = IncomingThruoughputInLbCounter.CompareTo(rhs.IncomingThruoughputInLbCounter);
            if (result != 0)
                return result;

            result = OutgoingBandWidthInLbCounter.CompareTo(rhs.OutgoingBandWidthInLbCounter);
            if (result != 0)
                return result;

            result = SyncProgressSentInLbCounter.CompareTo(rhs.SyncProgressSentInLbCounter);
            if (result != 0)
                return result;

            result = UncompressedSentAppIosInLbCounter.CompareTo(rhs.UncompressedSentAppIosInLbCounter);
            if (result != 0)
                return result;

            {
                // bool.CompareTo puts false before true, so when only this Dlp is null nullCmp is
                // true.CompareTo(false) = positive and a null Dlp sorts after a present one; when
                // both are null the comparison moves on.
                bool lhsIsNull = Dlp == null;
                bool rhsIsNull = rhs.Dlp == null;
                int nullCmp = lhsIsNull.CompareTo(rhsIsNull);
                if (nullCmp != 0)
                    return nullCmp;
                if (!lhsIsNull)
                {
                    result = Dlp.CompareTo(rhs.Dlp);
                    if (result != 0)
                        return result;
                }
            }

            result = IsRdm.CompareTo(rhs.IsRdm);
            if (result != 0)
                return result;

            // Enums are compared by their integer values, matching what Serialize writes, not by
            // member name.
            result = ((int)Role).CompareTo((int)rhs.Role);
            if (result != 0)
                return result;

            result = SizeInLB.CompareTo(rhs.SizeInLB);
            if (result != 0)
                return result;

            result = ((int)State).CompareTo((int)rhs.State);
            if (result != 0)
                return result;

            result = IsOwner.CompareTo(rhs.IsOwner);
            if (result != 0)
                return result;

            result = ((int)VolumeMonitorStatus).CompareTo((int)rhs.VolumeMonitorStatus);
            if (result != 0)
                return result;

            result = IncomingThruoughputInComressedLBpCounter.CompareTo(rhs.IncomingThruoughputInComressedLBpCounter);
            if (result != 0)
                return result;

            result = IncomingThruoughputInNetOverheadLBpCounter.CompareTo(rhs.IncomingThruoughputInNetOverheadLBpCounter);
            if (result != 0)
                return result;

            result = LastSyncReadRate.CompareTo(rhs.LastSyncReadRate);
            if (result != 0)
                return result;

            result = LastSyncReadNetowrkRate.CompareTo(rhs.LastSyncReadNetowrkRate);
            if (result != 0)
                return result;

            result = IsInSync.CompareTo(rhs.IsInSync);
            if (result != 0)
                return result;

            result = ((int)Priority).CompareTo((int)rhs.Priority);
            if (result != 0)
                return result;

            result = IsInBitmapMode.CompareTo(rhs.IsInBitmapMode);
            if (result != 0)
                return result;

            return 0;
        }

        /// <summary>
        /// Requires the exact same runtime type, so a derived instance is never equal to a base
        /// one, and equality means CompareTo returns 0 across every field.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
                return false;

            int cmp = this.CompareTo(obj);
            if (cmp == 0)
                return true;

            return false;
        }

        /// <summary>
        /// Adds the field hashes, so records that CompareTo calls equal produce the same sum for
        /// all fields but Dlp, whose part depends on its own hash; because addition ignores order,
        /// records with values swapped between fields of the same type can share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            return 0
                + Identifier.GetHashCode()
                + IncomingIopsCounter.GetHashCode()
                + IncomingThruoughputInLbCounter.GetHashCode()
                + OutgoingBandWidthInLbCounter.GetHashCode()
                + SyncProgressSentInLbCounter.GetHashCode()
                + UncompressedSentAppIosInLbCounter.GetHashCode()
                + (Dlp == null ? 0 : Dlp.GetHashCode())
                + IsRdm.GetHashCode()
                + Role.GetHashCode()
                + SizeInLB.GetHashCode()
                + State.GetHashCode()
                + IsOwner.GetHashCode()
                + VolumeMonitorStatus.GetHashCode()
                + IncomingThruoughputInComressedLBpCounter.GetHashCode()
                + IncomingThruoughputInNetOverheadLBpCounter.GetHashCode()
                + LastSyncReadRate.GetHashCode()
                + LastSyncReadNetowrkRate.GetHashCode()
                + IsInSync.GetHashCode()
                + Priority.GetHashCode()
                + IsInBitmapMode.GetHashCode();
        }

        /// <summary>
        /// Human-readable dump: numbers in decimal, enums by name, a null Dlp as 'NA', each pair
        /// followed by a space; this text is not the wire format and Deserialize cannot read it.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("<");
            sb.Append("Identifier=");
            sb.Append(Identifier.ToString());
            sb.Append(" ");

            sb.Append("IncomingIopsCounter=");
            sb.Append(IncomingIopsCounter.ToString());
            sb.Append(" ");

            sb.Append("IncomingThruoughputInLbCounter=");
            sb.Append(IncomingThruoughputInLbCounter.ToString());
            sb.Append(" ");

            sb.Append("OutgoingBandWidthInLbCounter=");
            sb.Append(OutgoingBandWidthInLbCounter.ToString());
            sb.Append(" ");

            sb.Append("SyncProgressSentInLbCounter=");
            sb.Append(SyncProgressSentInLbCounter.ToString());
            sb.Append(" ");

            sb.Append("UncompressedSentAppIosInLbCounter=");
            sb.Append(UncompressedSentAppIosInLbCounter.ToString());
            sb.Append(" ");

            sb.Append("Dlp=");
            if (Dlp == null)
                sb.Append("NA");
            else
                sb.Append(Dlp.ToString());
            sb.Append(" ");

            sb.Append("IsRdm=");
            sb.Append(IsRdm.ToString());
            sb.Append(" ");

            sb.Append("Role=");
            sb.Append(Role.ToString());
            sb.Append(" ");

            sb.Append("SizeInLB=");
            sb.Append(SizeInLB.ToString());
            sb.Append(" ");

            sb.Append("State=");
            sb.Append(State.ToString());
            sb.Append(" ");

            sb.Append("IsOwner=");
            sb.Append(IsOwner.ToString());
            sb.Append(" ");

            sb.Append("VolumeMonitorStatus=");
            sb.Append(VolumeMonitorStatus.ToString());
            sb.Append(" ");

            sb.Append("IncomingThruoughputInComressedLBpCounter=");
            sb.Append(IncomingThruoughputInComressedLBpCounter.ToString());
            sb.Append(" ");

            sb.Append("IncomingThruoughputInNetOverheadLBpCounter=");
            sb.Append(IncomingThruoughputInNetOverheadLBpCounter.ToString());
            sb.Append(" ");

            sb.Append("LastSyncReadRate=");
            sb.Append(LastSyncReadRate.ToString());
            sb.Append(" ");

            sb.Append("LastSyncReadNetowrkRate=");
            sb.Append(LastSyncReadNetowrkRate.ToString());
            sb.Append(" ");

            sb.Append("IsInSync=");
            sb.Append(IsInSync.ToString());
            sb.Append(" ");

            sb.Append("Priority=");
            sb.Append(Priority.ToString());
            sb.Append(" ");

            sb.Append("IsInBitmapMode=");
            sb.Append(IsInBitmapMode.ToString());
            sb.Append(" ");

            sb.Append(">");
            return sb.ToString();
        }

        /// <summary>
        /// Fills every field for tests; unsigned counters come from the NextUInt64 and NextUInt32
        /// helpers and the enums from integers in [0, 100).
        /// </summary>
        public override void SetRandom(Random rand)
        {
            Identifier = NextUInt64(rand);
            IncomingIopsCounter = NextUInt64(rand);
            IncomingThruoughputInLbCounter = NextUInt64(rand);
            OutgoingBandWidthInLbCounter = NextUInt64(rand);
            SyncProgressSentInLbCounter = NextUInt64(rand);
            UncompressedSentAppIosInLbCounter = NextUInt64(rand);
            // Next(0, int.MaxValue) returns a value in [0, int.MaxValue), and an odd one, roughly
            // half the draws, creates a random Dlp; an even one clears Dlp to null.
            if (((rand.Next(0, int.MaxValue)) % 2) != 0)
            {
                Dlp = new DiskLocationParams_SR();
                Dlp.SetRandom(rand);
            }
            else
            {
                Dlp = null;
            }

            IsRdm = ((byte)(rand.Next(0, 1))) != 0 ? true : false;
            Role = (VolumeRole_SR)rand.Next(0, 100);
            SizeInLB = NextUInt64(rand);
            State = (ObjectState_SR)rand.Next(0, 100);
            IsOwner = ((byte)(rand.Next(0, 1))) != 0 ? true : false;
            VolumeMonitorStatus = (ReturnCode_SR)rand.Next(0, 100);
            IncomingThruoughputInComressedLBpCounter = NextUInt64(rand);
            IncomingThruoughputInNetOverheadLBpCounter = NextUInt64(rand);
            LastSyncReadRate = NextUInt32(rand);
            LastSyncReadNetowrkRate = NextUInt32(rand);
            IsInSync = ((byte)(rand.Next(0, 1))) != 0 ? true : false;
            Priority = (ProtectionGroupPriority_SR)rand.Next(0, 100);
            IsInBitmapMode = ((byte)(rand.Next(0, 1))) != 0 ? true : false;
        }
    }

    /// <summary>
    /// Response carrying exactly one volume status record, written as that record nested inside one
    /// more pair of angle brackets.
    /// </summary>
    public class QueryProtectedVolumeV2Rsp_SR : BaseSerializable
    {

        public VolumeStatusV2_SR VolumeStatus { get; protected set; }

        /// <summary>
        /// Starts with an empty record rather than null, so Serialize, SetRandom, CompareTo and
        /// GetHashCode can be called on a default instance.
        /// </summary>
        public QueryProtectedVolumeV2Rsp_SR()
        {
            VolumeStatus = new VolumeStatusV2_SR();
        }

        /// <summary>
        /// No null check here, but Serialize writes no presence flag for VolumeStatus, so the value
        /// must be non-null by the time the object is serialized.
        /// </summary>
        public QueryProtectedVolumeV2Rsp_SR(VolumeStatusV2_SR volumeStatus)
        {
            VolumeStatus = volumeStatus;
        }

        public override void Serialize(System.IO.StreamWriter s)
        {
            // Output is '<' followed by the inner record's own '<...>' and a final '>', e.g.
            // '<<<0>...>>'.
            s.Write("<");

            VolumeStatus.Serialize(s);

            s.Write(">");
        }

        /// <summary>
        /// Same framing contract as the record's Deserialize: false only when the first character
        /// equals containerEndChar, then one nested record, then a required '&gt;'.
        /// </summary>
        public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
        {
            char[] c = new char[2];
            s.Read(c, 0, 1);
            if (c[0] == containerEndChar)
                return false;
            if (c[0] != '<')
                throw new System.FormatException("class serialization does not start with '<'");

            {
                // A fresh record is read and then assigned, replacing the one held before rather
                // than filling it in place.
                VolumeStatusV2_SR rhs = new VolumeStatusV2_SR();
                rhs.Deserialize(s, '*');
                VolumeStatus = rhs;
            }

            s.Read(c, 0, 1);
            if (c[0] != '>')
                throw new System.FormatException("class serialization does not end with '>'");

            return true;
        }

        public override void Deserialize(System.IO.StreamReader s)
        {
            if (!Deserialize(s, '*'))
                throw new System.FormatException("main class deserialization failed");
        }

        /// <summary>
        /// Ordering, equality and hashing all come from the single wrapped record; rhs must be a
        /// non-null instance of this type.
        /// </summary>
        public override int CompareTo(object o)
        {
            int result = 0;

            QueryProtectedVolumeV2Rsp_SR rhs = (QueryProtectedVolumeV2Rsp_SR)o;

            result = VolumeStatus.CompareTo(rhs.VolumeStatus);
            if (result != 0)
                return result;

            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
                return false;

            int cmp = this.CompareTo(obj);
            if (cmp == 0)
                return true;

            return false;
        }

        public override int GetHashCode()
        {
            return 0
                + VolumeStatus.GetHashCode()
               ;
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("<");
            sb.Append("VolumeStatus=");
            sb.Append(VolumeStatus.ToString());
            sb.Append(" ");

            sb.Append(">");
            return sb.ToString();
        }

        /// <summary>
        /// Randomizes the record already held in place, so VolumeStatus must not be null when this
        /// is called.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            VolumeStatus.SetRandom(rand);
        }
    }

    /// <summary>
    /// Response mapping ulong keys to volume status records; the map itself may be null, and a null
    /// map is encoded differently from an empty one.
    /// </summary>
    public class QueryProtectedVolumesV2Rsp_SR : BaseSerializable
    {

        /// <summary>
        /// A null map serializes as '&lt;0&gt;', while an empty map serializes as '&lt;1&gt;{}' and
        /// reads back as an empty map, so the distinction survives a round trip.
        /// </summary>
        public Dictionary<ulong, VolumeStatusV2_SR> VolumesStatus { get; protected set; }

        public QueryProtectedVolumesV2Rsp_SR()
        {
            VolumesStatus = null;
        }

        public QueryProtectedVolumesV2Rsp_SR(Dictionary<ulong, VolumeStatusV2_SR> volumesStatus)
        {
            VolumesStatus = volumesStatus;
        }

        /// <summary>
        /// Writes the presence flag, then, for a present map, '{', each key as '&lt;HEX&gt;'
        /// directly followed by its record, and '}'.
        /// </summary>
        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<");

            int tmp = VolumesStatus == null ? 0 : 1;
            s.Write(string.Format("<{0:X}>", tmp));
            if ( tmp != 0)
            {
                s.Write("{");
                // Entries are written in the Dictionary's enumeration order, which is not sorted,
                // so equal maps may produce different text; CompareTo sorts by key and does not
                // depend on that order.
                foreach (var key in VolumesStatus)
                {
                    s.Write(string.Format("<{0:X}>", key.Key));
                    // A null value in the map would fail here, since each value is serialized
                    // without a presence flag.
                    key.Value.Serialize(s);
                }
                s.Write("}");
            }

            s.Write(">");
        }

        /// <summary>
        /// Mirrors Serialize: a present map is read as '{' and then repeated key and record pairs
        /// until the key read reports the '}' end marker.
        /// </summary>
        public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
        {
            char[] c = new char[2];
            s.Read(c, 0, 1);
            if (c[0] == containerEndChar)
                return false;
            if (c[0] != '<')
                throw new System.FormatException("class serialization does not start with '<'");

            int tmp = 0;
            BaseSerializable.DeserializeInt(s, (char)'*', out tmp);
            if (tmp != 0)
            {
                // A present map is rebuilt from scratch; when the flag is 0 VolumesStatus keeps
                // its previous value, which is null on a new instance.
                VolumesStatus = new Dictionary<ulong, VolumeStatusV2_SR>();
                if (VolumesStatus.Count > 0)
                    throw new System.FormatException("VolumesStatus is not empty");
                s.Read(c, 0, 1);
                if (c[0] != '{')
                    throw new System.FormatException("Dictionary serialization does not start with '}'");
                // Each pass reads one key with '}' as its end character; a true result means a key
                // followed, and a record must come next.
                while (true)
                {
                    ulong dictKey = 0;
                    if (BaseSerializable.DeserializeUlong(s, (char)'}', out dictKey))
                    {
                        VolumeStatusV2_SR dictValue = new VolumeStatusV2_SR();
                        // The value is read with '}' as its end character, so a '}' where a record
                        // should start makes it return false, and the map is then rejected with a
                        // general Exception.
                        if (dictValue.Deserialize(s, (char)'}'))
                        {
                            // The indexer is used rather than Add, so a key that appears twice in
                            // the text keeps its last record instead of throwing.
                            VolumesStatus[dictKey] = dictValue;
                            continue;
                        }
                        else
                        {
                            throw new Exception("Unexpected dictionary value format");
                        }
                    }
                    // Reached when the key read returns false, which ends the map.
                    break;
                }
            }

            // After the map, or after a '<0>' flag, the object must close with '>'.
            s.Read(c, 0, 1);
            if (c[0] != '>')
                throw new System.FormatException("class serialization does not end with '>'");

            return true;
        }

        public override void Deserialize(System.IO.StreamReader s)
        {
            if (!Deserialize(s, '*'))
                throw new System.FormatException("main class deserialization failed");
        }

        /// <summary>
        /// Orders maps by null state first (null after non-null), then by entry count, then entry
        /// by entry in ascending key order, comparing keys and then records.
        /// </summary>
        public override int CompareTo(object o)
        {
            int result = 0;

            QueryProtectedVolumesV2Rsp_SR rhs = (QueryProtectedVolumesV2Rsp_SR)o;

            {
                bool lhsIsNull = VolumesStatus == null;
                bool rhsIsNull = rhs.VolumesStatus == null;
                int nullCmp = lhsIsNull.CompareTo(rhsIsNull);
                if (nullCmp != 0)
                    return nullCmp;
                if (!lhsIsNull)
                {
                    // Count difference is returned directly, e.g. 3 entries against 5 gives -2, so
                    // only the sign carries meaning.
                    if (VolumesStatus.Count != rhs.VolumesStatus.Count)
                        return VolumesStatus.Count - rhs.VolumesStatus.Count;
                    // Sorted copies of both maps give each side the same key order regardless of
                    // insertion order; this costs O(n log n) per comparison.
                    SortedDictionary<ulong, VolumeStatusV2_SR> lhsSorted = new SortedDictionary<ulong, VolumeStatusV2_SR>(VolumesStatus);
                    SortedDictionary<ulong, VolumeStatusV2_SR> rhsSorted = new SortedDictionary<ulong, VolumeStatusV2_SR>(rhs.VolumesStatus);
                    IEnumerator<KeyValuePair<ulong, VolumeStatusV2_SR>> lhsEnum = lhsSorted.GetEnumerator();
                    IEnumerator<KeyValuePair<ulong, VolumeStatusV2_SR>> rhsEnum = rhsSorted.GetEnumerator();
                    // Counts are equal at this point, so both enumerators run out together and
                    // every pair is compared.
                    while (lhsEnum.MoveNext() && rhsEnum.MoveNext())
                    {
                        KeyValuePair<ulong, VolumeStatusV2_SR> lhs = lhsEnum.Current;
                        KeyValuePair<ulong, VolumeStatusV2_SR> rhsc = rhsEnum.Current;
                        result = lhs.Key.CompareTo(rhsc.Key);
                        if (result != 0)
                            return result;
                        result = lhs.Value.CompareTo(rhsc.Value);
                        if (result != 0)
                            return result;
                    }
                }
            }

            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
                return false;

            int cmp = this.CompareTo(obj);
            if (cmp == 0)
                return true;

            return false;
        }

        /// <summary>
        /// This is built from the entries, so maps with the same contents hash alike in any order.
        /// </summary>
        public override int GetHashCode()
        {
            // A null map contributes 0 to the hash.
            return 0
                + (VolumesStatus == null ? 0 : EntriesHash(VolumesStatus))
               ;
        }

        /// <summary>
        /// Prints 'NA' for a null map or '{key=&gt;record ...}' with decimal keys in the map's own
        /// enumeration order; a null record prints as an empty string.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("<");
            sb.Append("VolumesStatus=");
            if (VolumesStatus == null)
            {
                sb.Append("NA");
            }
            else
            {
                sb.Append("{");
                foreach (var entry in VolumesStatus)
                {
                    sb.Append(entry.Key.ToString() + "=>");
                    sb.Append((entry.Value?.ToString()) + " ");
                }
                sb.Append("}");
            }

            sb.Append(" ");

            sb.Append(">");
            return sb.ToString();
        }

        /// <summary>
        /// About half the time the map is null; otherwise Next(0, 1000) gives 0 to 999 insertions
        /// of random keys and records.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            if (((rand.Next(0, int.MaxValue)) % 2) != 0)
            {
                VolumesStatus = new Dictionary<ulong, VolumeStatusV2_SR>();
                for (int volumesStatusIter = rand.Next(0, 1000); volumesStatusIter > 0; volumesStatusIter--)
                {
                    ulong sizeKey = 0;
                    sizeKey = NextUInt64(rand);
                    VolumeStatusV2_SR sizeValue = new VolumeStatusV2_SR();
                    sizeValue.SetRandom(rand);
                    // Indexer assignment means a repeated random key overwrites its earlier
                    // record, so the final count can be below the number of iterations.
                    VolumesStatus[sizeKey] = sizeValue;
                }
            }
            else
            {
                VolumesStatus = null;
            }
        }
    }

    /// <summary>
    /// Four-field volume status with its own wire order (State, IsOwner, SizeInLB, IsInBitmapMode),
    /// which differs from VolumeStatusV2_SR's order, so neither class can read the other's text.
    /// </summary>
    public class VolumeStatusOptimized_SR : BaseSerializable
    {

        public ObjectState_SR State { get; protected set; }

        public bool IsOwner { get; protected set; }

        public ulong SizeInLB { get; protected set; }

        public bool IsInBitmapMode { get; protected set; }

        /// <summary>
        /// Defaults match VolumeStatusV2_SR for the same four fields: NOT_EXIST, false, zero,
        /// false.
        /// </summary>
        public VolumeStatusOptimized_SR()
        {
            State = ObjectState_SR.OBJECT_STATE__NOT_EXIST;
            IsOwner = false;
            SizeInLB = (ulong)0;
            IsInBitmapMode = false;
        }

        public VolumeStatusOptimized_SR(ObjectState_SR state, bool isOwner, ulong sizeInLB, bool isInBitmapMode)
        {
            State = state;
            IsOwner = isOwner;
            SizeInLB = sizeInLB;
            IsInBitmapMode = isInBitmapMode;
        }

        /// <summary>
        /// With State 2, IsOwner true, SizeInLB 4096 and IsInBitmapMode false, the output is
        /// '&lt;&lt;2&gt;&lt;1&gt;&lt;1000&gt;&lt;0&gt;&gt;', since 4096 is 1000 in hex.
        /// </summary>
        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<");

            s.Write(string.Format("<{0:X}>", (int)State));
            s.Write(string.Format("<{0:X}>", IsOwner ? 1 : 0));
            s.Write(string.Format("<{0:X}>", SizeInLB));
            s.Write(string.Format("<{0:X}>", IsInBitmapMode ? 1 : 0));

            s.Write(">");
        }

        /// <summary>
        /// Reads the four fields in the order Serialize wrote them, with the same leading
        /// containerEndChar check and required closing '&gt;'.
        /// </summary>
        public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
        {
            char[] c = new char[2];
            s.Read(c, 0, 1);
            if (c[0] == containerEndChar)
                return false;
            if (c[0] != '<')
                throw new System.FormatException("class serialization does not start with '<'");

            {
                ObjectState_SR S;
                BaseSerializable.DeserializeEnum(s, (char)'*', out S);
                State = S;
            }

            {
                bool i;
                BaseSerializable.DeserializeBool(s, (char)'*', out i);
                IsOwner = i;
            }

            {
                ulong i;
                BaseSerializable.DeserializeUlong(s, (char)'*', out i);
                SizeInLB = i;
            }

            {
                bool i;
                BaseSerializable.DeserializeBool(s, (char)'*', out i);
                IsInBitmapMode = i;
            }

            s.Read(c, 0, 1);
            if (c[0] != '>')
                throw new System.FormatException("class serialization does not end with '>'");

            return true;
        }

        public override void Deserialize(System.IO.StreamReader s)
        {
            if (!Deserialize(s, '*'))
                throw new System.FormatException("main class deserialization failed");
        }

        /// <summary>
        /// Orders by State, then IsOwner, then SizeInLB, then IsInBitmapMode; the first difference
        /// decides, and o must be a non-null instance of this type.
        /// </summary>
        public override int CompareTo(object o)
        {
            int result = 0;

            VolumeStatusOptimized_SR rhs = (VolumeStatusOptimized_SR)o;

            result = ((int)State).CompareTo((int)rhs.State);
            if (result != 0)
                return result;

            result = IsOwner.CompareTo(rhs.IsOwner);
            if (result != 0)
                return result;

            result = SizeInLB.CompareTo(rhs.SizeInLB);
            if (result != 0)
                return result;

            result = IsInBitmapMode.CompareTo(rhs.IsInBitmapMode);
            if (result != 0)
                return result;

            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
                return false;

            int cmp = this.CompareTo(obj);
            if (cmp == 0)
                return true;

            return false;
        }

        /// <summary>
        /// Sum of the four field hashes, so instances that CompareTo calls equal always hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return 0
                + State.GetHashCode()
                + IsOwner.GetHashCode()
                + SizeInLB.GetHashCode()
                + IsInBitmapMode.GetHashCode()
               ;
        }

        /// <summary>
        /// Readable dump with decimal size and the enum name; not accepted by Deserialize.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("<");
            sb.Append("State=");
            sb.Append(State.ToString());
            sb.Append(" ");

            sb.Append("IsOwner=");
            sb.Append(IsOwner.ToString());
            sb.Append(" ");

            sb.Append("SizeInLB=");
            sb.Append(SizeInLB.ToString());
            sb.Append(" ");

            sb.Append("IsInBitmapMode=");
            sb.Append(IsInBitmapMode.ToString());
            sb.Append(" ");

            sb.Append(">");
            return sb.ToString();
        }

        /// <summary>
        /// State is an integer in [0, 100) cast to the enum, and SizeInLB comes from the shared
        /// NextUInt64 helper.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            State = (ObjectState_SR)rand.Next(0, 100);
            IsOwner = ((byte)(rand.Next(0, 1))) != 0 ? true : false;
            SizeInLB = NextUInt64(rand);
            IsInBitmapMode = ((byte)(rand.Next(0, 1))) != 0 ? true : false;
        }
    }
}
