namespace Ixdavan.VRA.Serialization {
    using System;
    using System.Text;
    using System.IO;

    /// <summary>
    /// Record of three unsigned mirroring counters. The field order here is the wire order:
    /// Serialize, Deserialize, CompareTo and the constructor must all list the fields in the same
    /// order, or round trips will pair values with the wrong fields.
    /// </summary>
    public class MirrorPerfCounters_SR : BaseSerializable {
        public UInt64 HardenLbsCounter { get; protected set; }
        public UInt64 IncommingBytesCount { get; protected set; }
        public UInt64 AppliedLbsCount { get; protected set; }

        /// <summary>
        /// All counters start at zero, so a default instance serializes as
        /// "&lt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&gt;".
        /// </summary>
        public MirrorPerfCounters_SR() {
            HardenLbsCounter = 0;
            IncommingBytesCount = 0;
            AppliedLbsCount = 0;
        }

        public MirrorPerfCounters_SR(UInt64 hardenLbsCounter, UInt64 incommingBytesCount, UInt64 appliedLbsCount) {
            HardenLbsCounter = hardenLbsCounter;
            IncommingBytesCount = incommingBytesCount;
            AppliedLbsCount = appliedLbsCount;
        }

        /// <summary>
        /// Writes an outer '&lt;', one "&lt;HEX&gt;" group per field in declaration order, and then
        /// a closing '&gt;'. The hex is uppercase with no prefix and no padding. For example, 255,
        /// 16 and 0 give "&lt;&lt;FF&gt;&lt;10&gt;&lt;0&gt;&gt;".
        /// </summary>
        public override void Serialize(StreamWriter s) {
            s.Write("<"); // class start
            s.Write( String.Format( "<{0:X}>", HardenLbsCounter  ) ); // serialize HardenLbsCounter  
            s.Write( String.Format( "<{0:X}>", IncommingBytesCount  ) ); // serialize IncommingBytesCount  
            s.Write( String.Format( "<{0:X}>", AppliedLbsCount  ) ); // serialize AppliedLbsCount  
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
            UInt64 tempHardenLbsCounter  = 0; // read HardenLbsCounter  
            // Each field is stored as soon as it is read. If a later field throws, this instance
            // keeps a mix of new and old values.
            DeserializeUlong( s, '*', out tempHardenLbsCounter  ); // read HardenLbsCounter  
            HardenLbsCounter  = tempHardenLbsCounter;
            UInt64 tempIncommingBytesCount  = 0; // read IncommingBytesCount  
            DeserializeUlong( s, '*', out tempIncommingBytesCount  ); // read IncommingBytesCount  
            IncommingBytesCount  = tempIncommingBytesCount;
            UInt64 tempAppliedLbsCount  = 0; // read AppliedLbsCount  
            DeserializeUlong( s, '*', out tempAppliedLbsCount  ); // read AppliedLbsCount  
            AppliedLbsCount  = tempAppliedLbsCount;

            // finished reading class serialization
            s.Read(nextChar, 0, 1); // read last char
            if (nextChar[0] != '>') { // verify class end
                throw new FormatException("class serialization does not end with '>'");
            }
            return true;
        }

        /// <summary>
        /// The top-level form treats '*' as its end marker. A stream that starts with '*' is
        /// therefore reported as a format error rather than returning quietly.
        /// </summary>
        public override void Deserialize(StreamReader s) {
            if (!Deserialize(s, '*')) {
                throw new FormatException("main class deserialization failed");
            }
        }

        /// <summary>
        /// Compares field by field in declaration order, and the first difference decides. A null
        /// argument, or an argument of another type, throws instead of returning a value.
        /// </summary>
        public override int CompareTo(object o) {
            int cmp;
            MirrorPerfCounters_SR right = (MirrorPerfCounters_SR)o;
            cmp = HardenLbsCounter.CompareTo( right.HardenLbsCounter  ); // compare HardenLbsCounter  
            if( cmp != 0 ) {
                return cmp;
            }
            cmp = IncommingBytesCount.CompareTo( right.IncommingBytesCount  ); // compare IncommingBytesCount  
            if( cmp != 0 ) {
                return cmp;
            }
            cmp = AppliedLbsCount.CompareTo( right.AppliedLbsCount  ); // compare AppliedLbsCount  
            if( cmp != 0 ) {
                return cmp;
            }
            return 0; // objects are equal
        }

        /// <summary>
        /// The type check comes first so that CompareTo's cast never sees a foreign type. Subclass
        /// instances are never equal to base instances.
        /// </summary>
        public override bool Equals(object obj) {
            if( obj == null || this.GetType() != obj.GetType() ) {
                return false; // objects cannot be compared - hence not equal
            }
            return this.CompareTo(obj) == 0;
        }

        /// <summary>
        /// The plain sum is order-insensitive, so swapped field values give the same hash. With
        /// unchecked arithmetic the int addition wraps rather than throwing.
        /// </summary>
        public override int GetHashCode() {
            // hash must supply equal results for two instances of same values
            return 0 + HardenLbsCounter.GetHashCode() + IncommingBytesCount.GetHashCode() + AppliedLbsCount.GetHashCode() ;
        }

        /// <summary>
        /// The output is decimal and space separated. It is for display only and is not in the form
        /// Deserialize reads.
        /// </summary>
        public override string ToString() {
            StringBuilder b = new StringBuilder();
            b.Append("<");
            b.Append("HardenLbsCounter="); // HardenLbsCounter 
            b.Append(HardenLbsCounter.ToString()); // HardenLbsCounter 
            b.Append(" ");
            b.Append("IncommingBytesCount="); // IncommingBytesCount 
            b.Append(IncommingBytesCount.ToString()); // IncommingBytesCount 
            b.Append(" ");
            b.Append("AppliedLbsCount="); // AppliedLbsCount 
            b.Append(AppliedLbsCount.ToString()); // AppliedLbsCount 
            b.Append(" ");
            b.Append(">");
            return b.ToString();
        }

        /// <summary>
        /// Every field is replaced with a fresh random value, in declaration order. The sequence is
        /// therefore reproducible for a given seed.
        /// </summary>
        public override void SetRandom(Random rand) {
            HardenLbsCounter = MirrorPerfCounters_SR.NextUInt64(rand); // randomize HardenLbsCounter 
            IncommingBytesCount = MirrorPerfCounters_SR.NextUInt64(rand); // randomize IncommingBytesCount 
            AppliedLbsCount = MirrorPerfCounters_SR.NextUInt64(rand); // randomize AppliedLbsCount 
        }
    }
}
