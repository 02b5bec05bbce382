namespace Ixdavan.VRA.Serialization {
    using System;
    using System.Text;
    using System.IO;

    /// <summary>
    /// Record of two unsigned journal sizes. The field order is the wire order, and Serialize,
    /// Deserialize and CompareTo must keep the same order.
    /// </summary>
    public class JournalSizeStats_SR : BaseSerializable {
        public UInt64 DecompressedLbs { get; protected set; }
        public UInt64 CompressedLbs { get; protected set; }

        public JournalSizeStats_SR() {
            DecompressedLbs = 0;
            CompressedLbs = 0;
        }

        public JournalSizeStats_SR(UInt64 decompressedLbs, UInt64 compressedLbs) {
            DecompressedLbs = decompressedLbs;
            CompressedLbs = compressedLbs;
        }

        /// <summary>
        /// Writes "&lt;", then "&lt;DecompressedLbs hex&gt;&lt;CompressedLbs hex&gt;", then "&gt;".
        /// For example, 4096 and 1024 give "&lt;&lt;1000&gt;&lt;400&gt;&gt;".
        /// </summary>
        public override void Serialize(StreamWriter s) {
            s.Write("<"); // class start
            s.Write( String.Format( "<{0:X}>", DecompressedLbs  ) ); // serialize DecompressedLbs  
            s.Write( String.Format( "<{0:X}>", CompressedLbs  ) ); // serialize CompressedLbs  
            s.Write(">"); // class end
        }

        /// <summary>
        /// returns true if deserialization succeeded, false if it reached containerEndChar
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar) {
            char[] nextChar = new char[2];

            // read first char of class serialization, which could be '<' or containerEndChar
            s.Read(nextChar, 0, 1); // read first char
            if (nextChar[0] == containerEndChar) {
                return false;
            }
            if (nextChar[0] != '<') { // verify class start
                throw new FormatException("class serialization does not start with '<'");
            }

            // continue reading normally...
            UInt64 tempDecompressedLbs  = 0; // read DecompressedLbs  
            // Fields are assigned as they are read. An exception on the second field leaves the
            // first one already overwritten.
            DeserializeUlong( s, '*', out tempDecompressedLbs  ); // read DecompressedLbs  
            DecompressedLbs  = tempDecompressedLbs;
            UInt64 tempCompressedLbs  = 0; // read CompressedLbs  
            DeserializeUlong( s, '*', out tempCompressedLbs  ); // read CompressedLbs  
            CompressedLbs  = tempCompressedLbs;

            // finished reading class serialization
            s.Read(nextChar, 0, 1); // read last char
            if (nextChar[0] != '>') { // verify class end
                throw new FormatException("class serialization does not end with '>'");
            }
            return true;
        }

        /// <summary>
        /// '*' is the end marker here, so input that starts with '*' raises "main class
        /// deserialization failed".
        /// </summary>
        public override void Deserialize(StreamReader s) {
            if (!Deserialize(s, '*')) {
                throw new FormatException("main class deserialization failed");
            }
        }

        /// <summary>
        /// Lexicographic order: DecompressedLbs first, then CompressedLbs. A null argument or an
        /// argument of a different type throws.
        /// </summary>
        public override int CompareTo(object o) {
            int cmp;
            JournalSizeStats_SR right = (JournalSizeStats_SR)o;
            cmp = DecompressedLbs.CompareTo( right.DecompressedLbs  ); // compare DecompressedLbs  
            if( cmp != 0 ) {
                return cmp;
            }
            cmp = CompressedLbs.CompareTo( right.CompressedLbs  ); // compare CompressedLbs  
            if( cmp != 0 ) {
                return cmp;
            }
            return 0; // objects are equal
        }

        public override bool Equals(object obj) {
            if( obj == null || this.GetType() != obj.GetType() ) {
                return false; // objects cannot be compared - hence not equal
            }
            return this.CompareTo(obj) == 0;
        }

        /// <summary>
        /// The sum does not depend on field order, so (1,2) and (2,1) share a hash. This is still
        /// consistent with Equals.
        /// </summary>
        public override int GetHashCode() {
            // hash must supply equal results for two instances of same values
            return 0 + DecompressedLbs.GetHashCode() + CompressedLbs.GetHashCode() ;
        }

        /// <summary>
        /// Decimal text for display. It cannot be fed back into Deserialize, which expects
        /// bracketed hex.
        /// </summary>
        public override string ToString() {
            StringBuilder b = new StringBuilder();
            b.Append("<");
            b.Append("DecompressedLbs="); // DecompressedLbs 
            b.Append(DecompressedLbs.ToString()); // DecompressedLbs 
            b.Append(" ");
            b.Append("CompressedLbs="); // CompressedLbs 
            b.Append(CompressedLbs.ToString()); // CompressedLbs 
            b.Append(" ");
            b.Append(">");
            return b.ToString();
        }

        public override void SetRandom(Random rand) {
            DecompressedLbs = JournalSizeStats_SR.NextUInt64(rand); // randomize DecompressedLbs 
            CompressedLbs = JournalSizeStats_SR.NextUInt64(rand); // randomize CompressedLbs 
        }
    }
}
