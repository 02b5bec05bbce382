/*
 * Defines data records that write themselves to a StreamWriter as nested angle-bracket text and
 * read that same text back from a StreamReader, field by field in declaration order. A scalar
 * field goes out as "<hex>", a string as "<\"text\">", and a whole record is wrapped in one more
 * "<" … ">". A nested record that may be null is preceded by a "<0>" or "<1>" presence flag;
 * ViewStatusV1_SR and CloneStatus_SR embed other records this way. The one-argument Deserialize is
 * the entry point for a top-level record and calls the two-argument overload, which nested reads
 * call directly. CompareTo orders records field by field, and Equals and GetHashCode rest on it,
 * so all of them must change together with the field list.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    /// <summary>
    /// A status code paired with a free-text description, serialized as two positional fields
    /// inside one bracketed record.
    /// </summary>
    public class PromotionStatus_SR : BaseSerializable
    {
        public ReturnCode_SR Status { get; protected set; }
        /// <summary>
        /// Must be non-null: Serialize, CompareTo, GetHashCode and ToString each call a method on
        /// it and would throw NullReferenceException.
        /// </summary>
        public string ErrorDescription { get; protected set; }

        public PromotionStatus_SR()
        {
            // The parameterless constructor yields a success status with an empty description,
            // which is also the state a record is in before Deserialize fills it.
            Status = ReturnCode_SR.RC__SUCCESS;
            ErrorDescription = "";
        }

        /// <summary>
        /// The arguments are stored as given with no checks, so a null description or one holding a
        /// double quote is accepted here and only fails later, in Serialize.
        /// </summary>
        public PromotionStatus_SR(ReturnCode_SR status, string errorDescription)
        {
            Status = status;
            ErrorDescription = errorDescription;
        }

        /// <summary>
        /// Writes the record as a bracketed pair. For example, if Status's integer value were 10
        /// and ErrorDescription were "disk full", the output would be &lt;&lt;A&gt;&lt;"disk
        /// full"&gt;&gt;. Here 10 becomes "A" through the {0:X} format.
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            // The enum is cast to int before hex formatting, so the wire holds the numeric value
            // and not the member name.
            s.Write(String.Format("<{0:X}>", (int)Status));
            // The string is written between quote characters with no escaping, so an embedded
            // quote could not be told apart from the closing one. This check runs after the
            // opening "<" and the status field are already written, so on throw the writer holds a
            // partial record.
            if (ErrorDescription.Contains("\""))
            {
                throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=ErrorDescription val=" + ErrorDescription);
            }
            s.Write("<\"" + ErrorDescription + "\">");
            s.Write(">");
        }

        /// <summary>
        /// Returns false without consuming more input when the first character equals
        /// containerEndChar, which lets a caller reading successive records stop at a terminator.
        /// Returns true after reading a full "&lt;" … "&gt;" record and throws FormatException on
        /// any other framing.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            // A new char array is zero-filled. If the stream is already at its end, Read returns 0
            // and leaves '\0' in buf[0], which fails the '<' check below and so raises
            // FormatException rather than returning false.
            char[] buf = new char[2];
            s.Read(buf, 0, 1);
            if (buf[0] == containerEndChar)
            {
                return false;
            }

            if (buf[0] != '<')
            {
                throw new System.FormatException("class serialization does not start with '<'");
            }

            // Fields are read back in the same order Serialize writes them. Nothing on the wire
            // names a field, so reordering either method alone misreads every later field.
            var valStatus = ReturnCode_SR.RC__SUCCESS;
            DeserializeEnum(s, '*', out valStatus);
            this.Status = valStatus;

            var valErrorDescription = "";
            DeserializeString(s, '*', out valErrorDescription);
            this.ErrorDescription = valErrorDescription;

            // Reads the single character that closes the record. A record with extra trailing
            // fields would fail here because the next character would be '<' instead of '>'.
            s.Read(buf, 0, 1);
            if (buf[0] != '>')
            {
                throw new System.FormatException("class serialization does not end with '>'");
            }

            return true;
        }

        /// <summary>
        /// Entry point for a top-level record. It treats a leading '*' as an error instead of an
        /// end marker, so a valid stream must start with '&lt;'.
        /// </summary>
        public override void Deserialize(StreamReader s)
        {
            if (false == Deserialize(s, '*'))
            {
                throw new System.FormatException("main class deserialization failed");
            }
        }

        /// <summary>
        /// Orders by Status first and then by ErrorDescription. The cast throws
        /// InvalidCastException for another type. A null argument passes the cast but throws
        /// NullReferenceException on the first field access.
        /// </summary>
        public override int CompareTo(object o)
        {
            int ret;
            PromotionStatus_SR other = (PromotionStatus_SR)o;

            ret = Status.CompareTo(other.Status);
            if (ret != 0)
                return ret;

            // string.CompareTo uses a culture-sensitive comparison under the current culture, so
            // the order of two descriptions can depend on the thread's culture setting.
            ret = ErrorDescription.CompareTo(other.ErrorDescription);
            if (ret != 0)
                return ret;

            return 0;
        }

        /// <summary>
        /// Requires the exact same runtime type, so an instance of a derived class never equals a
        /// base-class instance even with equal fields. That check also keeps CompareTo's cast from
        /// throwing.
        /// </summary>
        public override bool Equals(System.Object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            return CompareTo(obj) == 0;
        }

        /// <summary>
        /// Adds the field hashes. Because the same fields drive CompareTo, records that compare
        /// equal produce the same sum. Default unchecked arithmetic lets the sum wrap on overflow
        /// instead of throwing.
        /// </summary>
        public override int GetHashCode()
        {
            return 0
                + Status.GetHashCode()
                + ErrorDescription.GetHashCode()
                ;
        }

        /// <summary>
        /// Produces a debug form such as "&lt;Status=RC__SUCCESS ErrorDescription=disk full &gt;",
        /// with a space after every field including the last. The description is not quoted here,
        /// unlike in Serialize.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("<");
            sb.Append("Status="); sb.Append(Status.ToString());
            sb.Append(" ");
            sb.Append("ErrorDescription="); sb.Append(ErrorDescription.ToString());
            sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }

        public override void SetRandom(Random rand)
        {
            // rand.Next(0, 100) yields 0 to 99 and is cast with no range check, so Status may hold
            // a value that is not a named enum member. ToString then prints that value as a
            // number.
            Status = (ReturnCode_SR)rand.Next(0, 100);
            ErrorDescription = RandomString(rand);
        }
    }

    /// <summary>
    /// A view record with scalar fields plus two nested records, Dlp and PromotionStatus, either of
    /// which may be null. Each nested record is written after a presence flag.
    /// </summary>
    public class ViewStatusV1_SR : BaseSerializable
    {
        public ulong CheckpointIdentifier { get; protected set; }
        public ViewType_SR ViewType { get; protected set; }
        /// <summary>
        /// May be null. Serialize writes a "&lt;0&gt;" flag for null and "&lt;1&gt;" followed by
        /// the nested record otherwise.
        /// </summary>
        public DiskLocationParams_SR Dlp { get; protected set; }
        public bool IsPromoting { get; protected set; }
        public ulong TotalNumberOfPromotionLogicalBlocks { get; protected set; }
        public ulong PromotionProgressInLogicalBlocks { get; protected set; }
        /// <summary>
        /// May be null, and is handled the same way as Dlp: a presence flag, then the nested record
        /// only when present.
        /// </summary>
        public PromotionStatus_SR PromotionStatus { get; protected set; }

        public ViewStatusV1_SR()
        {
            CheckpointIdentifier = 0;
            ViewType = ViewType_SR.VIEW_TYPE__NONE;
            // Both nested records start as null, so a default instance serializes with "<0>" flags
            // and no nested text.
            Dlp = null;
            IsPromoting = false;
            TotalNumberOfPromotionLogicalBlocks = 0;
            PromotionProgressInLogicalBlocks = 0;
            PromotionStatus = null;
        }

        public ViewStatusV1_SR(ulong checkpointIdentifier, ViewType_SR viewType, DiskLocationParams_SR dlp, bool isPromoting, ulong totalNumberOfPromotionLogicalBlocks, ulong promotionProgressInLogicalBlocks, PromotionStatus_SR promotionStatus)
        {
            CheckpointIdentifier = checkpointIdentifier;
            ViewType = viewType;
            Dlp = dlp;
            IsPromoting = isPromoting;
            TotalNumberOfPromotionLogicalBlocks = totalNumberOfPromotionLogicalBlocks;
            PromotionProgressInLogicalBlocks = promotionProgressInLogicalBlocks;
            PromotionStatus = promotionStatus;
        }

        /// <summary>
        /// Example: CheckpointIdentifier 255, a ViewType with integer value 2, Dlp null,
        /// IsPromoting true, totals 16 and 8, and PromotionStatus null serialize to
        /// &lt;&lt;FF&gt;&lt;2&gt;&lt;0&gt;&lt;1&gt;&lt;10&gt;&lt;8&gt;&lt;0&gt;&gt;. Dlp's absence
        /// shows up only as the third field, "&lt;0&gt;".
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            s.Write(String.Format("<{0:X}>", CheckpointIdentifier));
            s.Write(String.Format("<{0:X}>", (int)ViewType));
            // The flag is written even when it is 0, so every record has a fixed number of
            // top-level fields and the reader knows whether a nested record follows.
            int exists_Dlp = (Dlp == null) ? (0) : (1);
            s.Write(String.Format("<{0:X}>", exists_Dlp));
            if (exists_Dlp != 0)
            {
                Dlp.Serialize(s);
            }
            // The bool goes out as 1 or 0 in the same "<hex>" form as the numbers.
            s.Write(String.Format("<{0:X}>", IsPromoting ? 1 : 0));
            s.Write(String.Format("<{0:X}>", TotalNumberOfPromotionLogicalBlocks));
            s.Write(String.Format("<{0:X}>", PromotionProgressInLogicalBlocks));
            int exists_PromotionStatus = (PromotionStatus == null) ? (0) : (1);
            s.Write(String.Format("<{0:X}>", exists_PromotionStatus));
            if (exists_PromotionStatus != 0)
            {
                PromotionStatus.Serialize(s);
            }
            s.Write(">");
        }

        /// <summary>
        /// Mirrors Serialize step for step. A presence flag of 0 skips the nested read entirely, so
        /// Dlp and PromotionStatus are assigned only when their flag is nonzero.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] buf = new char[2];
            s.Read(buf, 0, 1);
            if (buf[0] == containerEndChar)
            {
                return false;
            }

            if (buf[0] != '<')
            {
                throw new System.FormatException("class serialization does not start with '<'");
            }

            var valCheckpointIdentifier = (ulong)0;
            DeserializeUlong(s, '*', out valCheckpointIdentifier);
            this.CheckpointIdentifier = valCheckpointIdentifier;

            var valViewType = ViewType_SR.VIEW_TYPE__NONE;
            DeserializeEnum(s, '*', out valViewType);
            this.ViewType = valViewType;

            // Reads the presence flag written by Serialize. Any nonzero value counts as present,
            // not only 1.
            var exists_Dlp = (int)(0);
            DeserializeInt(s, '*', out exists_Dlp);
            if (exists_Dlp != 0)
            {
                // The nested record reads its own "<" … ">" wrapper. If that inner read throws,
                // this.Dlp is left holding the fresh default instance assigned on this line.
                this.Dlp = new DiskLocationParams_SR();
                var valDlp = new DiskLocationParams_SR();
                valDlp.Deserialize(s, '*');
                this.Dlp = valDlp;
            }

            // Reads the field that Serialize wrote as 1 or 0.
            var valIsPromoting = (bool)false;
            DeserializeBool(s, '*', out valIsPromoting);
            this.IsPromoting = valIsPromoting;

            var valTotalNumberOfPromotionLogicalBlocks = (ulong)0;
            DeserializeUlong(s, '*', out valTotalNumberOfPromotionLogicalBlocks);
            this.TotalNumberOfPromotionLogicalBlocks = valTotalNumberOfPromotionLogicalBlocks;

            var valPromotionProgressInLogicalBlocks = (ulong)0;
            DeserializeUlong(s, '*', out valPromotionProgressInLogicalBlocks);
            this.PromotionProgressInLogicalBlocks = valPromotionProgressInLogicalBlocks;

            // Same presence-flag pattern as Dlp, placed last among the fields to match the write
            // order.
            var exists_PromotionStatus = (int)(0);
            DeserializeInt(s, '*', out exists_PromotionStatus);
            if (exists_PromotionStatus != 0)
            {
                this.PromotionStatus = new PromotionStatus_SR();
                var valPromotionStatus = new PromotionStatus_SR();
                valPromotionStatus.Deserialize(s, '*');
                this.PromotionStatus = valPromotionStatus;
            }

            // Closes the outer record. Nested records consumed their own closing '>' earlier, so
            // this is the outer one.
            s.Read(buf, 0, 1);
            if (buf[0] != '>')
            {
                throw new System.FormatException("class serialization does not end with '>'");
            }

            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (false == Deserialize(s, '*'))
            {
                throw new System.FormatException("main class deserialization failed");
            }
        }

        /// <summary>
        /// Compares fields in declaration order and returns at the first difference, giving a
        /// lexicographic order over checkpoint, view type, Dlp, promotion flag, the two counters
        /// and PromotionStatus.
        /// </summary>
        public override int CompareTo(object o)
        {
            int ret;
            ViewStatusV1_SR other = (ViewStatusV1_SR)o;

            ret = CheckpointIdentifier.CompareTo(other.CheckpointIdentifier);
            if (ret != 0)
                return ret;

            ret = ViewType.CompareTo(other.ViewType);
            if (ret != 0)
                return ret;

            // For a nullable nested record, null-ness is compared before content. bool.CompareTo
            // ranks false below true, so if this.Dlp is null and other.Dlp is not,
            // true.CompareTo(false) returns 1 and the null side sorts after the non-null side.
            bool aisnull_Dlp = (Dlp == null);
            bool bisnull_Dlp = (other.Dlp == null);
            int qq_cnull_Dlp = aisnull_Dlp.CompareTo(bisnull_Dlp);
            if (qq_cnull_Dlp != 0)
                return qq_cnull_Dlp;
            // Content is compared only when both are non-null, because the earlier return has
            // already handled the mixed case. Two nulls fall through as equal.
            if (aisnull_Dlp == false)
            {
                ret = Dlp.CompareTo(other.Dlp);
                if (ret != 0)
                    return ret;
            }

            // bool ordering puts false before true, so a non-promoting view sorts ahead of an
            // otherwise equal promoting one.
            ret = IsPromoting.CompareTo(other.IsPromoting);
            if (ret != 0)
                return ret;

            ret = TotalNumberOfPromotionLogicalBlocks.CompareTo(other.TotalNumberOfPromotionLogicalBlocks);
            if (ret != 0)
                return ret;

            ret = PromotionProgressInLogicalBlocks.CompareTo(other.PromotionProgressInLogicalBlocks);
            if (ret != 0)
                return ret;

            // Same null-first comparison as Dlp: a missing PromotionStatus sorts after a present
            // one.
            bool aisnull_PromotionStatus = (PromotionStatus == null);
            bool bisnull_PromotionStatus = (other.PromotionStatus == null);
            int qq_cnull_PromotionStatus = aisnull_PromotionStatus.CompareTo(bisnull_PromotionStatus);
            if (qq_cnull_PromotionStatus != 0)
                return qq_cnull_PromotionStatus;
            if (aisnull_PromotionStatus == false)
            {
                ret = PromotionStatus.CompareTo(other.PromotionStatus);
                if (ret != 0)
                    return ret;
            }

            return 0;
        }

        public override bool Equals(System.Object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            return CompareTo(obj) == 0;
        }

        /// <summary>
        /// A null nested record adds 0, so a null field and a present record whose hash happens to
        /// be 0 add the same amount. That only affects collisions, not equality.
        /// </summary>
        public override int GetHashCode()
        {
            return 0
                + CheckpointIdentifier.GetHashCode()
                + ViewType.GetHashCode()
                + (Dlp == null ? 0 : Dlp.GetHashCode())
                + IsPromoting.GetHashCode()
                + TotalNumberOfPromotionLogicalBlocks.GetHashCode()
                + PromotionProgressInLogicalBlocks.GetHashCode()
                + (PromotionStatus == null ? 0 : PromotionStatus.GetHashCode())
                ;
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("<");
            sb.Append("CheckpointIdentifier="); sb.Append(CheckpointIdentifier.ToString());
            sb.Append(" ");
            sb.Append("ViewType="); sb.Append(ViewType.ToString());
            sb.Append(" ");
            sb.Append("Dlp=");
            // Null nested records print as "NA" instead of their own bracketed text.
            if (Dlp == null)
                sb.Append("NA");
            else
                sb.Append(Dlp.ToString());
            sb.Append(" ");
            sb.Append("IsPromoting="); sb.Append(IsPromoting.ToString());
            sb.Append(" ");
            sb.Append("TotalNumberOfPromotionLogicalBlocks="); sb.Append(TotalNumberOfPromotionLogicalBlocks.ToString());
            sb.Append(" ");
            sb.Append("PromotionProgressInLogicalBlocks="); sb.Append(PromotionProgressInLogicalBlocks.ToString());
            sb.Append(" ");
            sb.Append("PromotionStatus=");
            if (PromotionStatus == null)
                sb.Append("NA");
            else
                sb.Append(PromotionStatus.ToString());
            sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }

        /// <summary>
        /// Fills every field from rand in declaration order, so the same seed gives the same
        /// record. Each nested record is present or null with roughly even odds.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            CheckpointIdentifier = NextUInt64(rand);
            ViewType = (ViewType_SR)rand.Next(0, 100);
            // An odd draw from [0, int.MaxValue) creates and randomizes a Dlp, and an even draw
            // leaves it null, so round-trip tests exercise both presence-flag paths.
            if (rand.Next(0, int.MaxValue) % 2 != 0)
            {
                Dlp = new DiskLocationParams_SR();
                Dlp.SetRandom(rand);
            }
            else
            {
                Dlp = null;
            }
            // rand.Next(0, 2) returns 0 or 1, so IsPromoting is true exactly when the draw is 1.
            IsPromoting = ((byte)rand.Next(0, 2) != 0);
            TotalNumberOfPromotionLogicalBlocks = NextUInt64(rand);
            PromotionProgressInLogicalBlocks = NextUInt64(rand);
            if (rand.Next(0, int.MaxValue) % 2 != 0)
            {
                PromotionStatus = new PromotionStatus_SR();
                PromotionStatus.SetRandom(rand);
            }
            else
            {
                PromotionStatus = null;
            }
        }
    }

    /// <summary>
    /// A sync-progress record of eight scalar fields with no nested records, written positionally
    /// in declaration order.
    /// </summary>
    public class SyncStatusV2_SR : BaseSerializable
    {
        public SyncState_SR SyncState { get; protected set; }
        public ulong TotalNumberOfLogicalBlocksInCurrentSync { get; protected set; }
        public ulong LogicalBlocksAlreadySynced { get; protected set; }
        /// <summary>
        /// Even as obsolete fields, this one and the next still occupy wire positions. Removing
        /// them from Serialize or Deserialize would shift every later field.
        /// </summary>
        public ulong PrimalTotalNumberOfLogicalBlocksInCurrentSync_obsolete { get; protected set; }
        public ulong PrimalLogicalBlocksAlreadySynced_obsolete { get; protected set; }
        public SyncCause_SR LastSyncCause { get; protected set; }
        /// <summary>
        /// Stored as a raw long and written as hex. Negative values are written in two's-complement
        /// form.
        /// </summary>
        public long BinaryDateTime { get; protected set; }
        public uint HardenFreezeReasonFlags { get; protected set; }

        /// <summary>
        /// Every field starts at zero or its NONE member, so a default instance serializes as eight
        /// zero-valued fields apart from the enum casts.
        /// </summary>
        public SyncStatusV2_SR()
        {
            SyncState = SyncState_SR.SYNC_STATE__NONE;
            TotalNumberOfLogicalBlocksInCurrentSync = 0;
            LogicalBlocksAlreadySynced = 0;
            PrimalTotalNumberOfLogicalBlocksInCurrentSync_obsolete = 0;
            PrimalLogicalBlocksAlreadySynced_obsolete = 0;
            LastSyncCause = SyncCause_SR.SYNC_CAUSE__NONE;
            BinaryDateTime = 0;
            HardenFreezeReasonFlags = 0;
        }

        public SyncStatusV2_SR(SyncState_SR syncState, ulong totalNumberOfLogicalBlocksInCurrentSync, ulong logicalBlocksAlreadySynced, ulong primalTotalNumberOfLogicalBlocksInCurrentSync_obsolete, ulong primalLogicalBlocksAlreadySynced_obsolete, SyncCause_SR lastSyncCause, long binaryDateTime, uint hardenFreezeReasonFlags)
        {
            SyncState = syncState;
            TotalNumberOfLogicalBlocksInCurrentSync = totalNumberOfLogicalBlocksInCurrentSync;
            LogicalBlocksAlreadySynced = logicalBlocksAlreadySynced;
            PrimalTotalNumberOfLogicalBlocksInCurrentSync_obsolete = primalTotalNumberOfLogicalBlocksInCurrentSync_obsolete;
            PrimalLogicalBlocksAlreadySynced_obsolete = primalLogicalBlocksAlreadySynced_obsolete;
            LastSyncCause = lastSyncCause;
            BinaryDateTime = binaryDateTime;
            HardenFreezeReasonFlags = hardenFreezeReasonFlags;
        }

        /// <summary>
        /// Example: a SyncState with integer value 1, a total of 4096 blocks, 1024 already synced,
        /// both obsolete fields 0, a cause with value 2, BinaryDateTime 0 and flags 5 serialize to
        /// &lt;&lt;1&gt;&lt;1000&gt;&lt;400&gt;&lt;0&gt;&lt;0&gt;&lt;2&gt;&lt;0&gt;&lt;5&gt;&gt;.
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            s.Write(String.Format("<{0:X}>", (int)SyncState));
            s.Write(String.Format("<{0:X}>", TotalNumberOfLogicalBlocksInCurrentSync));
            s.Write(String.Format("<{0:X}>", LogicalBlocksAlreadySynced));
            s.Write(String.Format("<{0:X}>", PrimalTotalNumberOfLogicalBlocksInCurrentSync_obsolete));
            s.Write(String.Format("<{0:X}>", PrimalLogicalBlocksAlreadySynced_obsolete));
            s.Write(String.Format("<{0:X}>", (int)LastSyncCause));
            // Hex formatting of a long writes negative values in two's complement, so -1 appears
            // as FFFFFFFFFFFFFFFF and not with a minus sign.
            s.Write(String.Format("<{0:X}>", BinaryDateTime));
            s.Write(String.Format("<{0:X}>", HardenFreezeReasonFlags));
            s.Write(">");
        }

        /// <summary>
        /// Same framing as the other records: false on an immediate containerEndChar, true after a
        /// complete record, FormatException on a bad opening or closing character.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] buf = new char[2];
            s.Read(buf, 0, 1);
            if (buf[0] == containerEndChar)
            {
                return false;
            }

            if (buf[0] != '<')
            {
                throw new System.FormatException("class serialization does not start with '<'");
            }

            // The eight reads follow Serialize's order exactly. Each reads into a local first and
            // then assigns the property, matching the pattern of the other records.
            var valSyncState = SyncState_SR.SYNC_STATE__NONE;
            DeserializeEnum(s, '*', out valSyncState);
            this.SyncState = valSyncState;

            var valTotalNumberOfLogicalBlocksInCurrentSync = (ulong)0;
            DeserializeUlong(s, '*', out valTotalNumberOfLogicalBlocksInCurrentSync);
            this.TotalNumberOfLogicalBlocksInCurrentSync = valTotalNumberOfLogicalBlocksInCurrentSync;

            var valLogicalBlocksAlreadySynced = (ulong)0;
            DeserializeUlong(s, '*', out valLogicalBlocksAlreadySynced);
            this.LogicalBlocksAlreadySynced = valLogicalBlocksAlreadySynced;

            var valPrimalTotalNumberOfLogicalBlocksInCurrentSync_obsolete = (ulong)0;
            DeserializeUlong(s, '*', out valPrimalTotalNumberOfLogicalBlocksInCurrentSync_obsolete);
            this.PrimalTotalNumberOfLogicalBlocksInCurrentSync_obsolete = valPrimalTotalNumberOfLogicalBlocksInCurrentSync_obsolete;

            var valPrimalLogicalBlocksAlreadySynced_obsolete = (ulong)0;
            DeserializeUlong(s, '*', out valPrimalLogicalBlocksAlreadySynced_obsolete);
            this.PrimalLogicalBlocksAlreadySynced_obsolete = valPrimalLogicalBlocksAlreadySynced_obsolete;

            var valLastSyncCause = SyncCause_SR.SYNC_CAUSE__NONE;
            DeserializeEnum(s, '*', out valLastSyncCause);
            this.LastSyncCause = valLastSyncCause;

            // Read as a signed long, which must match the signed value written by Serialize for
            // negative values to round-trip.
            var valBinaryDateTime = (long)0;
            DeserializeLong(s, '*', out valBinaryDateTime);
            this.BinaryDateTime = valBinaryDateTime;

            // Read as unsigned to match the uint written. The flags field is the last one before
            // the closing '>'.
            var valHardenFreezeReasonFlags = (uint)0;
            DeserializeUint(s, '*', out valHardenFreezeReasonFlags);
            this.HardenFreezeReasonFlags = valHardenFreezeReasonFlags;

            s.Read(buf, 0, 1);
            if (buf[0] != '>')
            {
                throw new System.FormatException("class serialization does not end with '>'");
            }

            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (false == Deserialize(s, '*'))
            {
                throw new System.FormatException("main class deserialization failed");
            }
        }

        /// <summary>
        /// Lexicographic comparison over all eight fields, including both obsolete ones, so records
        /// that differ only in obsolete values are still unequal.
        /// </summary>
        public override int CompareTo(object o)
        {
            int ret;
            SyncStatusV2_SR other = (SyncStatusV2_SR)o;

            ret = SyncState.CompareTo(other.SyncState);
            if (ret != 0)
                return ret;

            ret = TotalNumberOfLogicalBlocksInCurrentSync.CompareTo(other.TotalNumberOfLogicalBlocksInCurrentSync);
            if (ret != 0)
                return ret;

            ret = LogicalBlocksAlreadySynced.CompareTo(other.LogicalBlocksAlreadySynced);
            if (ret != 0)
                return ret;

            ret = PrimalTotalNumberOfLogicalBlocksInCurrentSync_obsolete.CompareTo(other.PrimalTotalNumberOfLogicalBlocksInCurrentSync_obsolete);
            if (ret != 0)
                return ret;

            ret = PrimalLogicalBlocksAlreadySynced_obsolete.CompareTo(other.PrimalLogicalBlocksAlreadySynced_obsolete);
            if (ret != 0)
                return ret;

            ret = LastSyncCause.CompareTo(other.LastSyncCause);
            if (ret != 0)
                return ret;

            ret = BinaryDateTime.CompareTo(other.BinaryDateTime);
            if (ret != 0)
                return ret;

            ret = HardenFreezeReasonFlags.CompareTo(other.HardenFreezeReasonFlags);
            if (ret != 0)
                return ret;

            return 0;
        }

        public override bool Equals(System.Object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            return CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            // Sums the hashes of the same eight fields CompareTo checks, so records that compare
            // equal always produce the same hash.
            return 0
                + SyncState.GetHashCode()
                + TotalNumberOfLogicalBlocksInCurrentSync.GetHashCode()
                + LogicalBlocksAlreadySynced.GetHashCode()
                + PrimalTotalNumberOfLogicalBlocksInCurrentSync_obsolete.GetHashCode()
                + PrimalLogicalBlocksAlreadySynced_obsolete.GetHashCode()
                + LastSyncCause.GetHashCode()
                + BinaryDateTime.GetHashCode()
                + HardenFreezeReasonFlags.GetHashCode()
                ;
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("<");
            sb.Append("SyncState="); sb.Append(SyncState.ToString());
            sb.Append(" ");
            sb.Append("TotalNumberOfLogicalBlocksInCurrentSync="); sb.Append(TotalNumberOfLogicalBlocksInCurrentSync.ToString());
            sb.Append(" ");
            sb.Append("LogicalBlocksAlreadySynced="); sb.Append(LogicalBlocksAlreadySynced.ToString());
            sb.Append(" ");
            sb.Append("PrimalTotalNumberOfLogicalBlocksInCurrentSync_obsolete="); sb.Append(PrimalTotalNumberOfLogicalBlocksInCurrentSync_obsolete.ToString());
            sb.Append(" ");
            sb.Append("PrimalLogicalBlocksAlreadySynced_obsolete="); sb.Append(PrimalLogicalBlocksAlreadySynced_obsolete.ToString());
            sb.Append(" ");
            sb.Append("LastSyncCause="); sb.Append(LastSyncCause.ToString());
            sb.Append(" ");
            sb.Append("BinaryDateTime="); sb.Append(BinaryDateTime.ToString());
            sb.Append(" ");
            sb.Append("HardenFreezeReasonFlags="); sb.Append(HardenFreezeReasonFlags.ToString());
            sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }

        /// <summary>
        /// Enum fields get 0 to 99 cast without range checks. The numeric fields use the base
        /// class's random helpers matched to each field's width and sign.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            SyncState = (SyncState_SR)rand.Next(0, 100);
            TotalNumberOfLogicalBlocksInCurrentSync = NextUInt64(rand);
            LogicalBlocksAlreadySynced = NextUInt64(rand);
            PrimalTotalNumberOfLogicalBlocksInCurrentSync_obsolete = NextUInt64(rand);
            PrimalLogicalBlocksAlreadySynced_obsolete = NextUInt64(rand);
            LastSyncCause = (SyncCause_SR)rand.Next(0, 100);
            BinaryDateTime = NextInt64(rand);
            HardenFreezeReasonFlags = NextUInt32(rand);
        }
    }

    /// <summary>
    /// The smallest record: a single enum field inside the standard wrapper.
    /// </summary>
    public class BackupStatus_SR : BaseSerializable
    {
        public BackupState_SR State { get; protected set; }

        public BackupStatus_SR()
        {
            State = BackupState_SR.BACKUP_STATE__NONE;
        }

        public BackupStatus_SR(BackupState_SR state)
        {
            State = state;
        }

        /// <summary>
        /// Example: a State with integer value 3 serializes to &lt;&lt;3&gt;&gt;, the outer
        /// brackets for the record and the inner ones for the field.
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            s.Write(String.Format("<{0:X}>", (int)State));
            s.Write(">");
        }

        /// <summary>
        /// Reads the opening '&lt;', one enum field and the closing '&gt;'. It returns false only
        /// when the first character equals containerEndChar.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] buf = new char[2];
            s.Read(buf, 0, 1);
            if (buf[0] == containerEndChar)
            {
                return false;
            }

            if (buf[0] != '<')
            {
                throw new System.FormatException("class serialization does not start with '<'");
            }

            var valState = BackupState_SR.BACKUP_STATE__NONE;
            DeserializeEnum(s, '*', out valState);
            this.State = valState;

            s.Read(buf, 0, 1);
            if (buf[0] != '>')
            {
                throw new System.FormatException("class serialization does not end with '>'");
            }

            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (false == Deserialize(s, '*'))
            {
                throw new System.FormatException("main class deserialization failed");
            }
        }

        /// <summary>
        /// With one field, the result is simply the enum comparison. The cast still throws for a
        /// non-BackupStatus_SR argument.
        /// </summary>
        public override int CompareTo(object o)
        {
            int ret;
            BackupStatus_SR other = (BackupStatus_SR)o;

            ret = State.CompareTo(other.State);
            if (ret != 0)
                return ret;

            return 0;
        }

        public override bool Equals(System.Object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            return CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            return 0
                + State.GetHashCode()
                ;
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("<");
            sb.Append("State="); sb.Append(State.ToString());
            sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }

        /// <summary>
        /// May produce a State that is not a named member, since any value from 0 to 99 is cast
        /// directly.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            State = (BackupState_SR)rand.Next(0, 100);
        }
    }

    /// <summary>
    /// A clone-progress record: four scalar fields followed by an optional nested Dlp that carries
    /// a presence flag.
    /// </summary>
    public class CloneStatus_SR : BaseSerializable
    {
        public CloneState_SR State { get; protected set; }
        public ulong TotalLBsToClone { get; protected set; }
        /// <summary>
        /// Stored and compared independently of TotalLBsToClone; nothing here checks that one does
        /// not exceed the other.
        /// </summary>
        public ulong TotalLBsAlreadyCloned { get; protected set; }
        public ReturnCode_SR VolumeMonitorStatus { get; protected set; }
        /// <summary>
        /// May be null. It is written last, after a "&lt;0&gt;" or "&lt;1&gt;" flag, so it is the
        /// final field before the closing '&gt;'.
        /// </summary>
        public DiskLocationParams_SR Dlp { get; protected set; }

        public CloneStatus_SR()
        {
            State = CloneState_SR.CLONE_STATE__NONE;
            TotalLBsToClone = 0;
            TotalLBsAlreadyCloned = 0;
            VolumeMonitorStatus = ReturnCode_SR.RC__SUCCESS;
            Dlp = null;
        }

        public CloneStatus_SR(CloneState_SR state, ulong totalLBsToClone, ulong totalLBsAlreadyCloned, ReturnCode_SR volumeMonitorStatus, DiskLocationParams_SR dlp)
        {
            State = state;
            TotalLBsToClone = totalLBsToClone;
            TotalLBsAlreadyCloned = totalLBsAlreadyCloned;
            VolumeMonitorStatus = volumeMonitorStatus;
            Dlp = dlp;
        }

        /// <summary>
        /// Example: a State with value 1, 4096 blocks to clone, 2048 already cloned, a monitor
        /// status with value 0 and Dlp null serialize to
        /// &lt;&lt;1&gt;&lt;1000&gt;&lt;800&gt;&lt;0&gt;&lt;0&gt;&gt;. The fifth field is the
        /// presence flag.
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            s.Write(String.Format("<{0:X}>", (int)State));
            s.Write(String.Format("<{0:X}>", TotalLBsToClone));
            s.Write(String.Format("<{0:X}>", TotalLBsAlreadyCloned));
            s.Write(String.Format("<{0:X}>", (int)VolumeMonitorStatus));
            // The flag is always written, so the reader can tell from it whether nested Dlp text
            // follows.
            int exists_Dlp = (Dlp == null) ? (0) : (1);
            s.Write(String.Format("<{0:X}>", exists_Dlp));
            if (exists_Dlp != 0)
            {
                Dlp.Serialize(s);
            }
            s.Write(">");
        }

        /// <summary>
        /// Mirrors Serialize. When the flag is 0, no nested text is read and Dlp keeps whatever
        /// value it held before this call.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] buf = new char[2];
            s.Read(buf, 0, 1);
            if (buf[0] == containerEndChar)
            {
                return false;
            }

            if (buf[0] != '<')
            {
                throw new System.FormatException("class serialization does not start with '<'");
            }

            var valState = CloneState_SR.CLONE_STATE__NONE;
            DeserializeEnum(s, '*', out valState);
            this.State = valState;

            var valTotalLBsToClone = (ulong)0;
            DeserializeUlong(s, '*', out valTotalLBsToClone);
            this.TotalLBsToClone = valTotalLBsToClone;

            var valTotalLBsAlreadyCloned = (ulong)0;
            DeserializeUlong(s, '*', out valTotalLBsAlreadyCloned);
            this.TotalLBsAlreadyCloned = valTotalLBsAlreadyCloned;

            var valVolumeMonitorStatus = ReturnCode_SR.RC__SUCCESS;
            DeserializeEnum(s, '*', out valVolumeMonitorStatus);
            this.VolumeMonitorStatus = valVolumeMonitorStatus;

            // Any nonzero flag is treated as present. The nested read then consumes Dlp's own
            // brackets before the outer closing '>' is checked.
            var exists_Dlp = (int)(0);
            DeserializeInt(s, '*', out exists_Dlp);
            if (exists_Dlp != 0)
            {
                this.Dlp = new DiskLocationParams_SR();
                var valDlp = new DiskLocationParams_SR();
                valDlp.Deserialize(s, '*');
                this.Dlp = valDlp;
            }

            s.Read(buf, 0, 1);
            if (buf[0] != '>')
            {
                throw new System.FormatException("class serialization does not end with '>'");
            }

            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (false == Deserialize(s, '*'))
            {
                throw new System.FormatException("main class deserialization failed");
            }
        }

        /// <summary>
        /// Lexicographic over the four scalars and then Dlp. A null Dlp sorts after a non-null one
        /// because bool.CompareTo ranks true (null) above false.
        /// </summary>
        public override int CompareTo(object o)
        {
            int ret;
            CloneStatus_SR other = (CloneStatus_SR)o;

            ret = State.CompareTo(other.State);
            if (ret != 0)
                return ret;

            ret = TotalLBsToClone.CompareTo(other.TotalLBsToClone);
            if (ret != 0)
                return ret;

            ret = TotalLBsAlreadyCloned.CompareTo(other.TotalLBsAlreadyCloned);
            if (ret != 0)
                return ret;

            ret = VolumeMonitorStatus.CompareTo(other.VolumeMonitorStatus);
            if (ret != 0)
                return ret;

            bool aisnull_Dlp = (Dlp == null);
            bool bisnull_Dlp = (other.Dlp == null);
            int qq_cnull_Dlp = aisnull_Dlp.CompareTo(bisnull_Dlp);
            if (qq_cnull_Dlp != 0)
                return qq_cnull_Dlp;
            if (aisnull_Dlp == false)
            {
                ret = Dlp.CompareTo(other.Dlp);
                if (ret != 0)
                    return ret;
            }

            return 0;
        }

        public override bool Equals(System.Object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            return CompareTo(obj) == 0;
        }

        /// <summary>
        /// A null Dlp adds 0 to the sum, and the sum wraps on overflow under default unchecked
        /// arithmetic.
        /// </summary>
        public override int GetHashCode()
        {
            return 0
                + State.GetHashCode()
                + TotalLBsToClone.GetHashCode()
                + TotalLBsAlreadyCloned.GetHashCode()
                + VolumeMonitorStatus.GetHashCode()
                + (Dlp == null ? 0 : Dlp.GetHashCode())
                ;
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("<");
            sb.Append("State="); sb.Append(State.ToString());
            sb.Append(" ");
            sb.Append("TotalLBsToClone="); sb.Append(TotalLBsToClone.ToString());
            sb.Append(" ");
            sb.Append("TotalLBsAlreadyCloned="); sb.Append(TotalLBsAlreadyCloned.ToString());
            sb.Append(" ");
            sb.Append("VolumeMonitorStatus="); sb.Append(VolumeMonitorStatus.ToString());
            sb.Append(" ");
            sb.Append("Dlp=");
            if (Dlp == null)
                sb.Append("NA");
            else
                sb.Append(Dlp.ToString());
            sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }

        /// <summary>
        /// Draws fields in declaration order from one Random. The Dlp draw comes last, so changing
        /// the number of earlier draws changes which records a given seed produces.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            State = (CloneState_SR)rand.Next(0, 100);
            TotalLBsToClone = NextUInt64(rand);
            TotalLBsAlreadyCloned = NextUInt64(rand);
            VolumeMonitorStatus = (ReturnCode_SR)rand.Next(0, 100);
            // An odd draw creates and randomizes a Dlp, and an even draw leaves it null, covering
            // both presence-flag paths.
            if (rand.Next(0, int.MaxValue) % 2 != 0)
            {
                Dlp = new DiskLocationParams_SR();
                Dlp.SetRandom(rand);
            }
            else
            {
                Dlp = null;
            }
        }
    }

}
