/*
 * Holds nineteen 64-bit values, five unsigned and fourteen signed, as one record and moves it
 * through a bracketed text format. Serialize writes '<', then each value as '<' hex digits '>' in
 * declaration order, then '>'. The boolean Deserialize reads the same layout back in the same
 * order through the base helpers DeserializeUlong and DeserializeLong, and the one-argument
 * Deserialize wraps it for a record that stands alone. CompareTo orders records field by field,
 * and Equals and GetHashCode rest on it and on the same fields, so a field added to the writer and
 * reader must also be added to those. ToString gives a decimal form for reading only, and
 * SetRandom fills every field from a Random.
 */
namespace Ixdavan.VRA.Serialization {
    using System;
    using System.Text;
    using System.IO;

    /// <summary>
    /// Overrides Serialize, Deserialize, CompareTo and SetRandom from BaseSerializable and calls
    /// its helpers DeserializeUlong, DeserializeLong, NextUInt64 and NextInt64. Setters are
    /// protected, so after construction only this class and subclasses change a record.
    /// </summary>
    public class CscanStatus_SR : BaseSerializable {
        /// <summary>
        /// The five UInt64 properties are read with DeserializeUlong and the fourteen Int64 ones
        /// with DeserializeLong, so a property's type and its helper in Deserialize must change
        /// together.
        /// </summary>
        public UInt64 SweepId { get; protected set; }
        public UInt64 CompareId { get; protected set; }
        /// <summary>
        /// Int64 values go through {0:X} as two's complement, so -1 is written as
        /// &lt;FFFFFFFFFFFFFFFF&gt; with no minus sign; a round trip relies on DeserializeLong
        /// reading that 16-digit form back as a signed value.
        /// </summary>
        public Int64 DiskSizeLbs { get; protected set; }
        public Int64 CurReadOffset { get; protected set; }
        public Int64 CurCompareOffset { get; protected set; }
        public Int64 AlreadyReadLbs { get; protected set; }
        public Int64 TotalMatchesLbs { get; protected set; }
        public Int64 TotalMismatchesLbs { get; protected set; }
        public Int64 TotalInvalidLbs { get; protected set; }
        public Int64 MinMismatchOffsetLbs { get; protected set; }
        public Int64 MaxMismatchOffsetLbs { get; protected set; }
        public Int64 CurSweepElapsedSinceStartSecs { get; protected set; }
        public Int64 LastCompleteSweepDurationSecs { get; protected set; }
        public UInt64 LastCompleteSweepId { get; protected set; }
        public Int64 LastCompleteCompareDurationSecs { get; protected set; }
        public Int64 CurCompareElapsedSinceStartSecs { get; protected set; }
        public UInt64 LastCompleteCompareId { get; protected set; }
        public Int64 SweepCompareGapSecs { get; protected set; }
        public UInt64 StatsLiveContextId { get; protected set; }

        /// <summary>
        /// Gives the all-zero record, which serializes as '&lt;' followed by nineteen '&lt;0&gt;'
        /// groups and a final '&gt;'.
        /// </summary>
        public CscanStatus_SR() {
            SweepId = 0;
            CompareId = 0;
            DiskSizeLbs = 0;
            CurReadOffset = 0;
            CurCompareOffset = 0;
            AlreadyReadLbs = 0;
            TotalMatchesLbs = 0;
            TotalMismatchesLbs = 0;
            TotalInvalidLbs = 0;
            MinMismatchOffsetLbs = 0;
            MaxMismatchOffsetLbs = 0;
            CurSweepElapsedSinceStartSecs = 0;
            LastCompleteSweepDurationSecs = 0;
            LastCompleteSweepId = 0;
            LastCompleteCompareDurationSecs = 0;
            CurCompareElapsedSinceStartSecs = 0;
            LastCompleteCompareId = 0;
            SweepCompareGapSecs = 0;
            StatsLiveContextId = 0;
        }

        /// <summary>
        /// Takes the values in declaration order, which is also the wire order; because the
        /// nineteen positional parameters share only two types, swapped arguments of the same type
        /// compile without error, so callers must keep this order.
        /// </summary>
        public CscanStatus_SR(UInt64 sweepId, UInt64 compareId, Int64 diskSizeLbs, Int64 curReadOffset, Int64 curCompareOffset, Int64 alreadyReadLbs, Int64 totalMatchesLbs, Int64 totalMismatchesLbs, Int64 totalInvalidLbs, Int64 minMismatchOffsetLbs, Int64 maxMismatchOffsetLbs, Int64 curSweepElapsedSinceStartSecs, Int64 lastCompleteSweepDurationSecs, UInt64 lastCompleteSweepId, Int64 lastCompleteCompareDurationSecs, Int64 curCompareElapsedSinceStartSecs, UInt64 lastCompleteCompareId, Int64 sweepCompareGapSecs, UInt64 statsLiveContextId) {
            SweepId = sweepId;
            CompareId = compareId;
            DiskSizeLbs = diskSizeLbs;
            CurReadOffset = curReadOffset;
            CurCompareOffset = curCompareOffset;
            AlreadyReadLbs = alreadyReadLbs;
            TotalMatchesLbs = totalMatchesLbs;
            TotalMismatchesLbs = totalMismatchesLbs;
            TotalInvalidLbs = totalInvalidLbs;
            MinMismatchOffsetLbs = minMismatchOffsetLbs;
            MaxMismatchOffsetLbs = maxMismatchOffsetLbs;
            CurSweepElapsedSinceStartSecs = curSweepElapsedSinceStartSecs;
            LastCompleteSweepDurationSecs = lastCompleteSweepDurationSecs;
            LastCompleteSweepId = lastCompleteSweepId;
            LastCompleteCompareDurationSecs = lastCompleteCompareDurationSecs;
            CurCompareElapsedSinceStartSecs = curCompareElapsedSinceStartSecs;
            LastCompleteCompareId = lastCompleteCompareId;
            SweepCompareGapSecs = sweepCompareGapSecs;
            StatsLiveContextId = statsLiveContextId;
        }

        /// <summary>
        /// Writes one record with no separators or newlines; each value is uppercase hex without
        /// leading zeros, so SweepId = 255 gives &lt;FF&gt; and 0 gives &lt;0&gt;. The writer is
        /// not flushed here, so the caller decides when the text reaches the stream.
        /// </summary>
        public override void Serialize(StreamWriter s) {
            // Deserialize checks for this character before it reads any field.
            s.Write("<"); // class start
            s.Write( String.Format( "<{0:X}>", SweepId  ) ); // serialize SweepId  
            s.Write( String.Format( "<{0:X}>", CompareId  ) ); // serialize CompareId  
            s.Write( String.Format( "<{0:X}>", DiskSizeLbs  ) ); // serialize DiskSizeLbs  
            s.Write( String.Format( "<{0:X}>", CurReadOffset  ) ); // serialize CurReadOffset  
            s.Write( String.Format( "<{0:X}>", CurCompareOffset  ) ); // serialize CurCompareOffset  
            s.Write( String.Format( "<{0:X}>", AlreadyReadLbs  ) ); // serialize AlreadyReadLbs  
            s.Write( String.Format( "<{0:X}>", TotalMatchesLbs  ) ); // serialize TotalMatchesLbs  
            s.Write( String.Format( "<{0:X}>", TotalMismatchesLbs  ) ); // serialize TotalMismatchesLbs  
            s.Write( String.Format( "<{0:X}>", TotalInvalidLbs  ) ); // serialize TotalInvalidLbs  
            s.Write( String.Format( "<{0:X}>", MinMismatchOffsetLbs  ) ); // serialize MinMismatchOffsetLbs  
            s.Write( String.Format( "<{0:X}>", MaxMismatchOffsetLbs  ) ); // serialize MaxMismatchOffsetLbs  
            s.Write( String.Format( "<{0:X}>", CurSweepElapsedSinceStartSecs  ) ); // serialize CurSweepElapsedSinceStartSecs  
            s.Write( String.Format( "<{0:X}>", LastCompleteSweepDurationSecs  ) ); // serialize LastCompleteSweepDurationSecs  
            s.Write( String.Format( "<{0:X}>", LastCompleteSweepId  ) ); // serialize LastCompleteSweepId  
            s.Write( String.Format( "<{0:X}>", LastCompleteCompareDurationSecs  ) ); // serialize LastCompleteCompareDurationSecs  
            s.Write( String.Format( "<{0:X}>", CurCompareElapsedSinceStartSecs  ) ); // serialize CurCompareElapsedSinceStartSecs  
            s.Write( String.Format( "<{0:X}>", LastCompleteCompareId  ) ); // serialize LastCompleteCompareId  
            s.Write( String.Format( "<{0:X}>", SweepCompareGapSecs  ) ); // serialize SweepCompareGapSecs  
            s.Write( String.Format( "<{0:X}>", StatsLiveContextId  ) ); // serialize StatsLiveContextId  
            // Deserialize reads this after the last field and raises FormatException if it is
            // anything else.
            s.Write(">"); // class end
        }

        /// <summary>
        /// returns true if deserialization succeeded, false if it reached containerEndChar
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar) {
            // A fresh array holds '\0', so if the stream is already at its end the first Read
            // stores nothing and the '<' check below throws, unless containerEndChar itself is
            // '\0'.
            char[] nextChar = new char[2];

            // read first char of class serialization, which could be '<' or containerEndChar
            s.Read(nextChar, 0, 1); // read first char
            // Tested before the '<' check so that a caller reading several records in a row can
            // stop at its own closing character; that character has then been consumed and no
            // property has changed.
            if (nextChar[0] == containerEndChar) {
                return false;
            }
            // Nothing is skipped, not even whitespace, so the text must begin exactly where
            // Serialize began writing.
            if (nextChar[0] != '<') { // verify class start
                throw new FormatException("class serialization does not start with '<'");
            }

            // continue reading normally...
            UInt64 tempSweepId  = 0; // read SweepId  
            // Each field is read by a base helper with '*' as its end character, in exactly the
            // order Serialize wrote them; a reordered or missing field makes the next read take
            // the wrong digits or fail. Each value is stored in its property as soon as it is
            // read, so if a later read throws, the earlier properties already hold new values
            // while the rest keep their old ones.
            DeserializeUlong( s, '*', out tempSweepId  ); // read SweepId  
            SweepId  = tempSweepId;
            UInt64 tempCompareId  = 0; // read CompareId  
            DeserializeUlong( s, '*', out tempCompareId  ); // read CompareId  
            CompareId  = tempCompareId;
            Int64 tempDiskSizeLbs  = 0; // read DiskSizeLbs  
            // Signed fields switch to DeserializeLong; the helper for each slot must match both
            // the property's type and the position Serialize used.
            DeserializeLong( s, '*', out tempDiskSizeLbs  ); // read DiskSizeLbs  
            DiskSizeLbs  = tempDiskSizeLbs;
            Int64 tempCurReadOffset  = 0; // read CurReadOffset  
            DeserializeLong( s, '*', out tempCurReadOffset  ); // read CurReadOffset  
            CurReadOffset  = tempCurReadOffset;
            Int64 tempCurCompareOffset  = 0; // read CurCompareOffset  
            DeserializeLong( s, '*', out tempCurCompareOffset  ); // read CurCompareOffset  
            CurCompareOffset  = tempCurCompareOffset;
            Int64 tempAlreadyReadLbs  = 0; // read AlreadyReadLbs  
            DeserializeLong( s, '*', out tempAlreadyReadLbs  ); // read AlreadyReadLbs  
            AlreadyReadLbs  = tempAlreadyReadLbs;
            Int64 tempTotalMatchesLbs  = 0; // read TotalMatchesLbs  
            DeserializeLong( s, '*', out tempTotalMatchesLbs  ); // read TotalMatchesLbs  
            TotalMatchesLbs  = tempTotalMatchesLbs;
            Int64 tempTotalMismatchesLbs  = 0; // read TotalMismatchesLbs  
            DeserializeLong( s, '*', out tempTotalMismatchesLbs  ); // read TotalMismatchesLbs  
            TotalMismatchesLbs  = tempTotalMismatchesLbs;
            Int64 tempTotalInvalidLbs  = 0; // read TotalInvalidLbs  
            DeserializeLong( s, '*', out tempTotalInvalidLbs  ); // read TotalInvalidLbs  
            TotalInvalidLbs  = tempTotalInvalidLbs;
            Int64 tempMinMismatchOffsetLbs  = 0; // read MinMismatchOffsetLbs  
            DeserializeLong( s, '*', out tempMinMismatchOffsetLbs  ); // read MinMismatchOffsetLbs  
            MinMismatchOffsetLbs  = tempMinMismatchOffsetLbs;
            Int64 tempMaxMismatchOffsetLbs  = 0; // read MaxMismatchOffsetLbs  
            DeserializeLong( s, '*', out tempMaxMismatchOffsetLbs  ); // read MaxMismatchOffsetLbs  
            MaxMismatchOffsetLbs  = tempMaxMismatchOffsetLbs;
            Int64 tempCurSweepElapsedSinceStartSecs  = 0; // read CurSweepElapsedSinceStartSecs  
            DeserializeLong( s, '*', out tempCurSweepElapsedSinceStartSecs  ); // read CurSweepElapsedSinceStartSecs  
            CurSweepElapsedSinceStartSecs  = tempCurSweepElapsedSinceStartSecs;
            Int64 tempLastCompleteSweepDurationSecs  = 0; // read LastCompleteSweepDurationSecs  
            DeserializeLong( s, '*', out tempLastCompleteSweepDurationSecs  ); // read LastCompleteSweepDurationSecs  
            LastCompleteSweepDurationSecs  = tempLastCompleteSweepDurationSecs;
            UInt64 tempLastCompleteSweepId  = 0; // read LastCompleteSweepId  
            // Although it sits among signed fields, LastCompleteSweepId is unsigned and so takes
            // DeserializeUlong; the helper is chosen field by field from the declared type.
            DeserializeUlong( s, '*', out tempLastCompleteSweepId  ); // read LastCompleteSweepId  
            LastCompleteSweepId  = tempLastCompleteSweepId;
            Int64 tempLastCompleteCompareDurationSecs  = 0; // read LastCompleteCompareDurationSecs  
            DeserializeLong( s, '*', out tempLastCompleteCompareDurationSecs  ); // read LastCompleteCompareDurationSecs  
            LastCompleteCompareDurationSecs  = tempLastCompleteCompareDurationSecs;
            Int64 tempCurCompareElapsedSinceStartSecs  = 0; // read CurCompareElapsedSinceStartSecs  
            DeserializeLong( s, '*', out tempCurCompareElapsedSinceStartSecs  ); // read CurCompareElapsedSinceStartSecs  
            CurCompareElapsedSinceStartSecs  = tempCurCompareElapsedSinceStartSecs;
            UInt64 tempLastCompleteCompareId  = 0; // read LastCompleteCompareId  
            DeserializeUlong( s, '*', out tempLastCompleteCompareId  ); // read LastCompleteCompareId  
            LastCompleteCompareId  = tempLastCompleteCompareId;
            Int64 tempSweepCompareGapSecs  = 0; // read SweepCompareGapSecs  
            DeserializeLong( s, '*', out tempSweepCompareGapSecs  ); // read SweepCompareGapSecs  
            SweepCompareGapSecs  = tempSweepCompareGapSecs;
            UInt64 tempStatsLiveContextId  = 0; // read StatsLiveContextId  
            DeserializeUlong( s, '*', out tempStatsLiveContextId  ); // read StatsLiveContextId  
            StatsLiveContextId  = tempStatsLiveContextId;

            // finished reading class serialization
            s.Read(nextChar, 0, 1); // read last char
            if (nextChar[0] != '>') { // verify class end
                throw new FormatException("class serialization does not end with '>'");
            }
            // True means one full record was read and all nineteen properties were replaced.
            return true;
        }

        /// <summary>
        /// Passes '*' as the end character, so a stream whose next character is '*' becomes a
        /// FormatException here rather than a false result; every other outcome matches the
        /// two-argument overload.
        /// </summary>
        public override void Deserialize(StreamReader s) {
            if (!Deserialize(s, '*')) {
                throw new FormatException("main class deserialization failed");
            }
        }

        /// <summary>
        /// Orders records lexicographically by property in declaration order and returns the first
        /// nonzero comparison; records that differ only in SweepId 1 against 2 give a negative
        /// result whatever the later fields hold. The cast throws InvalidCastException for another
        /// type, and a null o throws NullReferenceException at the first right.SweepId access.
        /// </summary>
        public override int CompareTo(object o) {
            int cmp;
            CscanStatus_SR right = (CscanStatus_SR)o;
            // UInt64 fields compare as unsigned, so an id of 0xFFFFFFFFFFFFFFFF sorts after 1;
            // Int64 fields such as DiskSizeLbs compare as signed, so -1 sorts before 0.
            cmp = SweepId.CompareTo( right.SweepId  ); // compare SweepId  
            if( cmp != 0 ) {
                return cmp;
            }
            cmp = CompareId.CompareTo( right.CompareId  ); // compare CompareId  
            if( cmp != 0 ) {
                return cmp;
            }
            cmp = DiskSizeLbs.CompareTo( right.DiskSizeLbs  ); // compare DiskSizeLbs  
            if( cmp != 0 ) {
                return cmp;
            }
            cmp = CurReadOffset.CompareTo( right.CurReadOffset  ); // compare CurReadOffset  
            if( cmp != 0 ) {
                return cmp;
            }
            cmp = CurCompareOffset.CompareTo( right.CurCompareOffset  ); // compare CurCompareOffset  
            if( cmp != 0 ) {
                return cmp;
            }
            cmp = AlreadyReadLbs.CompareTo( right.AlreadyReadLbs  ); // compare AlreadyReadLbs  
            if( cmp != 0 ) {
                return cmp;
            }
            cmp = TotalMatchesLbs.CompareTo( right.TotalMatchesLbs  ); // compare TotalMatchesLbs  
            if( cmp != 0 ) {
                return cmp;
            }
            cmp = TotalMismatchesLbs.CompareTo( right.TotalMismatchesLbs  ); // compare TotalMismatchesLbs  
            if( cmp != 0 ) {
                return cmp;
            }
            cmp = TotalInvalidLbs.CompareTo( right.TotalInvalidLbs  ); // compare TotalInvalidLbs  
            if( cmp != 0 ) {
                return cmp;
            }
            cmp = MinMismatchOffsetLbs.CompareTo( right.MinMismatchOffsetLbs  ); // compare MinMismatchOffsetLbs  
            if( cmp != 0 ) {
                return cmp;
            }
            cmp = MaxMismatchOffsetLbs.CompareTo( right.MaxMismatchOffsetLbs  ); // compare MaxMismatchOffsetLbs  
            if( cmp != 0 ) {
                return cmp;
            }
            cmp = CurSweepElapsedSinceStartSecs.CompareTo( right.CurSweepElapsedSinceStartSecs  ); // compare CurSweepElapsedSinceStartSecs  
            if( cmp != 0 ) {
                return cmp;
            }
            cmp = LastCompleteSweepDurationSecs.CompareTo( right.LastCompleteSweepDurationSecs  ); // compare LastCompleteSweepDurationSecs  
            if( cmp != 0 ) {
                return cmp;
            }
            cmp = LastCompleteSweepId.CompareTo( right.LastCompleteSweepId  ); // compare LastCompleteSweepId  
            if( cmp != 0 ) {
                return cmp;
            }
            cmp = LastCompleteCompareDurationSecs.CompareTo( right.LastCompleteCompareDurationSecs  ); // compare LastCompleteCompareDurationSecs  
            if( cmp != 0 ) {
                return cmp;
            }
            cmp = CurCompareElapsedSinceStartSecs.CompareTo( right.CurCompareElapsedSinceStartSecs  ); // compare CurCompareElapsedSinceStartSecs  
            if( cmp != 0 ) {
                return cmp;
            }
            cmp = LastCompleteCompareId.CompareTo( right.LastCompleteCompareId  ); // compare LastCompleteCompareId  
            if( cmp != 0 ) {
                return cmp;
            }
            cmp = SweepCompareGapSecs.CompareTo( right.SweepCompareGapSecs  ); // compare SweepCompareGapSecs  
            if( cmp != 0 ) {
                return cmp;
            }
            cmp = StatsLiveContextId.CompareTo( right.StatsLiveContextId  ); // compare StatsLiveContextId  
            if( cmp != 0 ) {
                return cmp;
            }
            // Reached only when all nineteen fields are equal, which is the case Equals tests for.
            return 0; // objects are equal
        }

        /// <summary>
        /// Requires exactly the same runtime type, so a subclass instance never equals a plain
        /// CscanStatus_SR even with identical values; this check also stops CompareTo's cast from
        /// throwing.
        /// </summary>
        public override bool Equals(object obj) {
            if( obj == null || this.GetType() != obj.GetType() ) {
                return false; // objects cannot be compared - hence not equal
            }
            return this.CompareTo(obj) == 0;
        }

        /// <summary>
        /// Adds the nineteen field hashes as int, which wraps silently on overflow in the default
        /// unchecked context. Equal records have every field equal, so they always get equal sums.
        /// The sum ignores which field holds which value, so records with two values swapped
        /// between fields hash alike and are told apart only by Equals.
        /// </summary>
        public override int GetHashCode() {
            // hash must supply equal results for two instances of same values
            return 0 + SweepId.GetHashCode() + CompareId.GetHashCode() + DiskSizeLbs.GetHashCode() + CurReadOffset.GetHashCode() + CurCompareOffset.GetHashCode() + AlreadyReadLbs.GetHashCode() + TotalMatchesLbs.GetHashCode() + TotalMismatchesLbs.GetHashCode() + TotalInvalidLbs.GetHashCode() + MinMismatchOffsetLbs.GetHashCode() + MaxMismatchOffsetLbs.GetHashCode() + CurSweepElapsedSinceStartSecs.GetHashCode() + LastCompleteSweepDurationSecs.GetHashCode() + LastCompleteSweepId.GetHashCode() + LastCompleteCompareDurationSecs.GetHashCode() + CurCompareElapsedSinceStartSecs.GetHashCode() + LastCompleteCompareId.GetHashCode() + SweepCompareGapSecs.GetHashCode() + StatsLiveContextId.GetHashCode() ;
        }

        /// <summary>
        /// Uses decimal rather than Serialize's hex and puts a space after each 'Name=value', so
        /// the all-zero record starts '&lt;SweepId=0 CompareId=0 ' and ends 'StatsLiveContextId=0
        /// &gt;'. Deserialize cannot read this text back.
        /// </summary>
        public override string ToString() {
            StringBuilder b = new StringBuilder();
            b.Append("<");
            b.Append("SweepId="); // SweepId 
            b.Append(SweepId.ToString()); // SweepId 
            b.Append(" ");
            b.Append("CompareId="); // CompareId 
            b.Append(CompareId.ToString()); // CompareId 
            b.Append(" ");
            b.Append("DiskSizeLbs="); // DiskSizeLbs 
            b.Append(DiskSizeLbs.ToString()); // DiskSizeLbs 
            b.Append(" ");
            b.Append("CurReadOffset="); // CurReadOffset 
            b.Append(CurReadOffset.ToString()); // CurReadOffset 
            b.Append(" ");
            b.Append("CurCompareOffset="); // CurCompareOffset 
            b.Append(CurCompareOffset.ToString()); // CurCompareOffset 
            b.Append(" ");
            b.Append("AlreadyReadLbs="); // AlreadyReadLbs 
            b.Append(AlreadyReadLbs.ToString()); // AlreadyReadLbs 
            b.Append(" ");
            b.Append("TotalMatchesLbs="); // TotalMatchesLbs 
            b.Append(TotalMatchesLbs.ToString()); // TotalMatchesLbs 
            b.Append(" ");
            b.Append("TotalMismatchesLbs="); // TotalMismatchesLbs 
            b.Append(TotalMismatchesLbs.ToString()); // TotalMismatchesLbs 
            b.Append(" ");
            b.Append("TotalInvalidLbs="); // TotalInvalidLbs 
            b.Append(TotalInvalidLbs.ToString()); // TotalInvalidLbs 
            b.Append(" ");
            b.Append("MinMismatchOffsetLbs="); // MinMismatchOffsetLbs 
            b.Append(MinMismatchOffsetLbs.ToString()); // MinMismatchOffsetLbs 
            b.Append(" ");
            b.Append("MaxMismatchOffsetLbs="); // MaxMismatchOffsetLbs 
            b.Append(MaxMismatchOffsetLbs.ToString()); // MaxMismatchOffsetLbs 
            b.Append(" ");
            b.Append("CurSweepElapsedSinceStartSecs="); // CurSweepElapsedSinceStartSecs 
            b.Append(CurSweepElapsedSinceStartSecs.ToString()); // CurSweepElapsedSinceStartSecs 
            b.Append(" ");
            b.Append("LastCompleteSweepDurationSecs="); // LastCompleteSweepDurationSecs 
            b.Append(LastCompleteSweepDurationSecs.ToString()); // LastCompleteSweepDurationSecs 
            b.Append(" ");
            b.Append("LastCompleteSweepId="); // LastCompleteSweepId 
            b.Append(LastCompleteSweepId.ToString()); // LastCompleteSweepId 
            b.Append(" ");
            b.Append("LastCompleteCompareDurationSecs="); // LastCompleteCompareDurationSecs 
            b.Append(LastCompleteCompareDurationSecs.ToString()); // LastCompleteCompareDurationSecs 
            b.Append(" ");
            b.Append("CurCompareElapsedSinceStartSecs="); // CurCompareElapsedSinceStartSecs 
            b.Append(CurCompareElapsedSinceStartSecs.ToString()); // CurCompareElapsedSinceStartSecs 
            b.Append(" ");
            b.Append("LastCompleteCompareId="); // LastCompleteCompareId 
            b.Append(LastCompleteCompareId.ToString()); // LastCompleteCompareId 
            b.Append(" ");
            b.Append("SweepCompareGapSecs="); // SweepCompareGapSecs 
            b.Append(SweepCompareGapSecs.ToString()); // SweepCompareGapSecs 
            b.Append(" ");
            b.Append("StatsLiveContextId="); // StatsLiveContextId 
            b.Append(StatsLiveContextId.ToString()); // StatsLiveContextId 
            b.Append(" ");
            b.Append(">");
            return b.ToString();
        }

        /// <summary>
        /// Calls NextUInt64 for the five unsigned fields and NextInt64 for the fourteen signed
        /// ones, in declaration order and from the one rand, so adding or reordering a field can
        /// change which value each field gets for a given seed.
        /// </summary>
        public override void SetRandom(Random rand) {
            SweepId = CscanStatus_SR.NextUInt64(rand); // randomize SweepId 
            CompareId = CscanStatus_SR.NextUInt64(rand); // randomize CompareId 
            DiskSizeLbs = CscanStatus_SR.NextInt64(rand); // randomize DiskSizeLbs 
            CurReadOffset = CscanStatus_SR.NextInt64(rand); // randomize CurReadOffset 
            CurCompareOffset = CscanStatus_SR.NextInt64(rand); // randomize CurCompareOffset 
            AlreadyReadLbs = CscanStatus_SR.NextInt64(rand); // randomize AlreadyReadLbs 
            TotalMatchesLbs = CscanStatus_SR.NextInt64(rand); // randomize TotalMatchesLbs 
            TotalMismatchesLbs = CscanStatus_SR.NextInt64(rand); // randomize TotalMismatchesLbs 
            TotalInvalidLbs = CscanStatus_SR.NextInt64(rand); // randomize TotalInvalidLbs 
            MinMismatchOffsetLbs = CscanStatus_SR.NextInt64(rand); // randomize MinMismatchOffsetLbs 
            MaxMismatchOffsetLbs = CscanStatus_SR.NextInt64(rand); // randomize MaxMismatchOffsetLbs 
            CurSweepElapsedSinceStartSecs = CscanStatus_SR.NextInt64(rand); // randomize CurSweepElapsedSinceStartSecs 
            LastCompleteSweepDurationSecs = CscanStatus_SR.NextInt64(rand); // randomize LastCompleteSweepDurationSecs 
            LastCompleteSweepId = CscanStatus_SR.NextUInt64(rand); // randomize LastCompleteSweepId 
            LastCompleteCompareDurationSecs = CscanStatus_SR.NextInt64(rand); // randomize LastCompleteCompareDurationSecs 
            CurCompareElapsedSinceStartSecs = CscanStatus_SR.NextInt64(rand); // randomize CurCompareElapsedSinceStartSecs 
            LastCompleteCompareId = CscanStatus_SR.NextUInt64(rand); // randomize LastCompleteCompareId 
            SweepCompareGapSecs = CscanStatus_SR.NextInt64(rand); // randomize SweepCompareGapSecs 
            StatsLiveContextId = CscanStatus_SR.NextUInt64(rand); // randomize StatsLiveContextId 
        }
    }
}
