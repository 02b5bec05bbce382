/*
 * Carries five unsigned 64-bit read counters as one record in the same bracketed text format as
 * the other _SR classes. Serialize writes '<', then each value as '<' hex '>' in declaration
 * order, then '>', and the two-argument Deserialize reads them back in that order with
 * DeserializeUlong. CompareTo orders records field by field, and Equals and GetHashCode rest on
 * the same five fields. ToString gives a decimal form for reading only, and SetRandom fills each
 * field from a Random.
 */
namespace Ixdavan.VRA.Serialization {
    using System;
    using System.Text;
    using System.IO;

    /// <summary>
    /// Every property is UInt64, so every read uses DeserializeUlong and every random value comes
    /// from NextUInt64; a signed field added here would need DeserializeLong and NextInt64 instead.
    /// </summary>
    public class ViewJournalUsageStats_SR : BaseSerializable {
        public UInt64 TotalBytesRead { get; protected set; }
        public UInt64 TotalIosRead { get; protected set; }
        public UInt64 CompressedBytesRead { get; protected set; }
        public UInt64 DecompressedBytesSize { get; protected set; }
        public UInt64 CompressedIosRead { get; protected set; }

        /// <summary>
        /// The all-zero record serializes as &lt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&gt;.
        /// </summary>
        public ViewJournalUsageStats_SR() {
            TotalBytesRead = 0;
            TotalIosRead = 0;
            CompressedBytesRead = 0;
            DecompressedBytesSize = 0;
            CompressedIosRead = 0;
        }

        /// <summary>
        /// Parameters follow declaration and wire order; all five share one type, so swapped
        /// arguments compile without complaint.
        /// </summary>
        public ViewJournalUsageStats_SR(UInt64 totalBytesRead, UInt64 totalIosRead, UInt64 compressedBytesRead, UInt64 decompressedBytesSize, UInt64 compressedIosRead) {
            TotalBytesRead = totalBytesRead;
            TotalIosRead = totalIosRead;
            CompressedBytesRead = compressedBytesRead;
            DecompressedBytesSize = decompressedBytesSize;
            CompressedIosRead = compressedIosRead;
        }

        /// <summary>
        /// With TotalBytesRead = 4096 and the other fields zero, the output is
        /// &lt;&lt;1000&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&gt;, because 4096 is 1000 in hex.
        /// </summary>
        public override void Serialize(StreamWriter s) {
            s.Write("<"); // class start
            s.Write( String.Format( "<{0:X}>", TotalBytesRead  ) ); // serialize TotalBytesRead  
            s.Write( String.Format( "<{0:X}>", TotalIosRead  ) ); // serialize TotalIosRead  
            s.Write( String.Format( "<{0:X}>", CompressedBytesRead  ) ); // serialize CompressedBytesRead  
            s.Write( String.Format( "<{0:X}>", DecompressedBytesSize  ) ); // serialize DecompressedBytesSize  
            s.Write( String.Format( "<{0:X}>", CompressedIosRead  ) ); // serialize CompressedIosRead  
            s.Write(">"); // class end
        }

        /// <summary>
        /// returns true if deserialization succeeded, false if it reached containerEndChar
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar) {
            // A fresh buffer holds '\0', so at end of stream the first Read leaves it unchanged
            // and the '<' check throws.
            char[] nextChar = new char[2];

            // read first char of class serialization, which could be '<' or containerEndChar
            s.Read(nextChar, 0, 1); // read first char
            // Checked before '<' so that a caller reading records in a row stops at its own
            // closing character, which is consumed without any property changing.
            if (nextChar[0] == containerEndChar) {
                return false;
            }
            if (nextChar[0] != '<') { // verify class start
                throw new FormatException("class serialization does not start with '<'");
            }

            // continue reading normally...
            UInt64 tempTotalBytesRead  = 0; // read TotalBytesRead  
            // Fields are read in the order Serialize writes them, and each is stored as soon as it
            // is read, so a failure partway leaves the earlier properties updated and the later
            // ones as they were.
            DeserializeUlong( s, '*', out tempTotalBytesRead  ); // read TotalBytesRead  
            TotalBytesRead  = tempTotalBytesRead;
            UInt64 tempTotalIosRead  = 0; // read TotalIosRead  
            DeserializeUlong( s, '*', out tempTotalIosRead  ); // read TotalIosRead  
            TotalIosRead  = tempTotalIosRead;
            UInt64 tempCompressedBytesRead  = 0; // read CompressedBytesRead  
            DeserializeUlong( s, '*', out tempCompressedBytesRead  ); // read CompressedBytesRead  
            CompressedBytesRead  = tempCompressedBytesRead;
            UInt64 tempDecompressedBytesSize  = 0; // read DecompressedBytesSize  
            DeserializeUlong( s, '*', out tempDecompressedBytesSize  ); // read DecompressedBytesSize  
            DecompressedBytesSize  = tempDecompressedBytesSize;
            UInt64 tempCompressedIosRead  = 0; // read CompressedIosRead  
            DeserializeUlong( s, '*', out tempCompressedIosRead  ); // read CompressedIosRead  
            CompressedIosRead  = tempCompressedIosRead;

            // finished reading class serialization
            s.Read(nextChar, 0, 1); // read last char
            // If the stream has ended, nextChar[0] still holds the opening '<', so this check
            // throws.
            if (nextChar[0] != '>') { // verify class end
                throw new FormatException("class serialization does not end with '>'");
            }
            return true;
        }

        public override void Deserialize(StreamReader s) {
            // With '*' as the end character, a leading '*' becomes a FormatException for a record
            // read on its own.
            if (!Deserialize(s, '*')) {
                throw new FormatException("main class deserialization failed");
            }
        }

        /// <summary>
        /// TotalBytesRead decides first, and each later field counts only on a tie in all earlier
        /// ones; a null o throws NullReferenceException and another type throws
        /// InvalidCastException.
        /// </summary>
        public override int CompareTo(object o) {
            int cmp;
            ViewJournalUsageStats_SR right = (ViewJournalUsageStats_SR)o;
            cmp = TotalBytesRead.CompareTo( right.TotalBytesRead  ); // compare TotalBytesRead  
            if( cmp != 0 ) {
                return cmp;
            }
            cmp = TotalIosRead.CompareTo( right.TotalIosRead  ); // compare TotalIosRead  
            if( cmp != 0 ) {
                return cmp;
            }
            cmp = CompressedBytesRead.CompareTo( right.CompressedBytesRead  ); // compare CompressedBytesRead  
            if( cmp != 0 ) {
                return cmp;
            }
            cmp = DecompressedBytesSize.CompareTo( right.DecompressedBytesSize  ); // compare DecompressedBytesSize  
            if( cmp != 0 ) {
                return cmp;
            }
            cmp = CompressedIosRead.CompareTo( right.CompressedIosRead  ); // compare CompressedIosRead  
            if( cmp != 0 ) {
                return cmp;
            }
            return 0; // objects are equal
        }

        public override bool Equals(object obj) {
            // The runtime types must match exactly, which also stops CompareTo's cast from
            // throwing.
            if( obj == null || this.GetType() != obj.GetType() ) {
                return false; // objects cannot be compared - hence not equal
            }
            return this.CompareTo(obj) == 0;
        }

        /// <summary>
        /// The int sum wraps on overflow; equal records get equal hashes, and values swapped
        /// between fields hash alike.
        /// </summary>
        public override int GetHashCode() {
            // hash must supply equal results for two instances of same values
            return 0 + TotalBytesRead.GetHashCode() + TotalIosRead.GetHashCode() + CompressedBytesRead.GetHashCode() + DecompressedBytesSize.GetHashCode() + CompressedIosRead.GetHashCode() ;
        }

        /// <summary>
        /// The all-zero record prints as &lt;TotalBytesRead=0 TotalIosRead=0 CompressedBytesRead=0
        /// DecompressedBytesSize=0 CompressedIosRead=0 &gt;, in decimal, so Deserialize cannot read
        /// it back.
        /// </summary>
        public override string ToString() {
            StringBuilder b = new StringBuilder();
            b.Append("<");
            b.Append("TotalBytesRead="); // TotalBytesRead 
            b.Append(TotalBytesRead.ToString()); // TotalBytesRead 
            b.Append(" ");
            b.Append("TotalIosRead="); // TotalIosRead 
            b.Append(TotalIosRead.ToString()); // TotalIosRead 
            b.Append(" ");
            b.Append("CompressedBytesRead="); // CompressedBytesRead 
            b.Append(CompressedBytesRead.ToString()); // CompressedBytesRead 
            b.Append(" ");
            b.Append("DecompressedBytesSize="); // DecompressedBytesSize 
            b.Append(DecompressedBytesSize.ToString()); // DecompressedBytesSize 
            b.Append(" ");
            b.Append("CompressedIosRead="); // CompressedIosRead 
            b.Append(CompressedIosRead.ToString()); // CompressedIosRead 
            b.Append(" ");
            b.Append(">");
            return b.ToString();
        }

        /// <summary>
        /// Draws all five values from the one rand in declaration order.
        /// </summary>
        public override void SetRandom(Random rand) {
            TotalBytesRead = ViewJournalUsageStats_SR.NextUInt64(rand); // randomize TotalBytesRead 
            TotalIosRead = ViewJournalUsageStats_SR.NextUInt64(rand); // randomize TotalIosRead 
            CompressedBytesRead = ViewJournalUsageStats_SR.NextUInt64(rand); // randomize CompressedBytesRead 
            DecompressedBytesSize = ViewJournalUsageStats_SR.NextUInt64(rand); // randomize DecompressedBytesSize 
            CompressedIosRead = ViewJournalUsageStats_SR.NextUInt64(rand); // randomize CompressedIosRead 
        }
    }
}
