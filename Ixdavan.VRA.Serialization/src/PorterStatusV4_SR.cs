/*
 * Holds a porter progress snapshot of twelve values and converts it to and from a bracketed
 * hexadecimal text form. The first eight values, and their order on the stream, match
 * PorterStatusV3_SR. Four further counters follow ZeroDataBytes, before the closing '>'. Serialize
 * and Deserialize walk the fields in one fixed order, so adding or moving a field means changing
 * both, and CompareTo, GetHashCode, ToString and SetRandom as well. CompareTo orders instances
 * field by field, and Equals and GetHashCode are built on the same fields.
 */
namespace Ixdavan.VRA.Serialization
{
    using System;
    using System.IO;

    // PorterStatusV4_SR
    public class PorterStatusV4_SR : BaseSerializable
    {
		public ulong PorterId { get; protected set;	}
		public ObjectState_SR ObjectState { get; protected set;	}
		public ulong OffsetBytes { get; protected set;	}
		public ulong TotalBytes { get; protected set;	}
		public ulong ProcessedBytes { get; protected set;	}
		public ulong PorterBlocksRetries { get; protected set;	}
		public DssError_SR CurrentError { get; protected set;	}
		public ulong ZeroDataBytes { get; protected set;	}
		public ulong ActualWrittenBytes { get; protected set;	}
		public ulong BoxDataOperations { get; protected set;	}
		public ulong DomPageWriteOperations { get; protected set;	}
		public ulong DomPageReadOperations { get; protected set;	}

        public PorterStatusV4_SR()
        {
			this.PorterId = 0; // default value
			this.ObjectState = ObjectState_SR.OBJECT_STATE__NOT_EXIST;
			this.OffsetBytes = 0; // default value
			this.TotalBytes = 0; // default value
			this.ProcessedBytes = 0; // default value
			this.PorterBlocksRetries = 0; // default value
			// A fresh DssError_SR is created so that the methods that call into CurrentError
			// directly also work on a default-constructed instance.
			this.CurrentError = new DssError_SR();
			this.ZeroDataBytes = 0; // default value
			this.ActualWrittenBytes = 0; // default value
			this.BoxDataOperations = 0; // default value
			this.DomPageWriteOperations = 0; // default value
			this.DomPageReadOperations = 0; // default value
        }

        public PorterStatusV4_SR(
			ulong porterId
			, ObjectState_SR objectState
			, ulong offsetBytes
			, ulong totalBytes
			, ulong processedBytes
			, ulong porterBlocksRetries
			, DssError_SR currentError
			, ulong zeroDataBytes
			, ulong actualWrittenBytes
			, ulong boxDataOperations
			, ulong domPageWriteOperations
			, ulong domPageReadOperations
			)
        {
			this.PorterId = porterId;
			this.ObjectState = objectState;
			this.OffsetBytes = offsetBytes;
			this.TotalBytes = totalBytes;
			this.ProcessedBytes = processedBytes;
			this.PorterBlocksRetries = porterBlocksRetries;
			// The error object is stored by reference, not copied, so the caller and this instance
			// share it. It must be non-null for Serialize, CompareTo, GetHashCode, ToString and
			// SetRandom.
			this.CurrentError = currentError;
			this.ZeroDataBytes = zeroDataBytes;
			this.ActualWrittenBytes = actualWrittenBytes;
			this.BoxDataOperations = boxDataOperations;
			this.DomPageWriteOperations = domPageWriteOperations;
			this.DomPageReadOperations = domPageReadOperations;
        }

        public override void Serialize(StreamWriter s)
        {
            // start of class
            s.Write("<");

			// serialize each member in turn
			s.Write(String.Format("<{0:X}>", PorterId));
			// {0:X} writes uppercase hex with no prefix, so 4096 becomes "<1000>". The enum is
			// written as its int value.
			s.Write(String.Format("<{0:X}>", (int)ObjectState));
			s.Write(String.Format("<{0:X}>", OffsetBytes));
			s.Write(String.Format("<{0:X}>", TotalBytes));
			s.Write(String.Format("<{0:X}>", ProcessedBytes));
			s.Write(String.Format("<{0:X}>", PorterBlocksRetries));
			// CurrentError writes its own nested bracketed form here rather than a single "<hex>"
			// token.
			CurrentError.Serialize(s);
			s.Write(String.Format("<{0:X}>", ZeroDataBytes));
			// These four counters are written only after ZeroDataBytes. The bytes up to this point
			// match the layout PorterStatusV3_SR writes; a V3 reader would find '<' here where it
			// expects its closing '>' and would throw.
			s.Write(String.Format("<{0:X}>", ActualWrittenBytes));
			s.Write(String.Format("<{0:X}>", BoxDataOperations));
			s.Write(String.Format("<{0:X}>", DomPageWriteOperations));
			s.Write(String.Format("<{0:X}>", DomPageReadOperations));

            // end of class
            s.Write(">");
        }

        /// <summary>
        /// If the first character equals containerEndChar, this returns false, so a container
        /// reader can detect its closing mark. Otherwise it reads all twelve members in Serialize's
        /// order and returns true, or throws FormatException when the opening '&lt;' or closing
        /// '&gt;' is missing.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {            
            // create a buffer for byte-by-byte reads (up to 2 bytes for the Serialize code to detect the "end of class" indication)
            char[] buf = new char[2];

            // try to read first char - should be '<'
            s.Read(buf, 0, 1);

            // have we reached our container end char?
            if (buf[0] == containerEndChar)
            {
                // if end of class 
                return false;
            }

        
            // should be start of class name
            if (buf[0] != '<')
                throw new System.FormatException("class serialization does not start with '<'"); 

            
			// deserialize each member in turn
			ulong PorterIdTmp = 0;
			// Each member is read with '*' as its end character into a temporary and then
			// assigned. The sequence mirrors Serialize exactly.
			DeserializeUlong(s, '*', out PorterIdTmp);
			PorterId = PorterIdTmp;
			 ObjectState_SR ObjectStateTmp = ObjectState_SR.OBJECT_STATE__NOT_EXIST;
			DeserializeEnum<ObjectState_SR>(s, '*', out  ObjectStateTmp);
			ObjectState = ObjectStateTmp;
			ulong OffsetBytesTmp = 0;
			DeserializeUlong(s, '*', out OffsetBytesTmp);
			OffsetBytes = OffsetBytesTmp;
			ulong TotalBytesTmp = 0;
			DeserializeUlong(s, '*', out TotalBytesTmp);
			TotalBytes = TotalBytesTmp;
			ulong ProcessedBytesTmp = 0;
			DeserializeUlong(s, '*', out ProcessedBytesTmp);
			ProcessedBytes = ProcessedBytesTmp;
			ulong PorterBlocksRetriesTmp = 0;
			DeserializeUlong(s, '*', out PorterBlocksRetriesTmp);
			PorterBlocksRetries = PorterBlocksRetriesTmp;
			 DssError_SR CurrentErrorTmp = new  DssError_SR();
			// A new DssError_SR is filled and then assigned, leaving the previous, possibly
			// shared, error object unchanged.
			CurrentErrorTmp.Deserialize(s , '*') ;
			CurrentError = CurrentErrorTmp;
			ulong ZeroDataBytesTmp = 0;
			DeserializeUlong(s, '*', out ZeroDataBytesTmp);
			ZeroDataBytes = ZeroDataBytesTmp;
			// The four counters are read last, in the same order Serialize appends them.
			ulong ActualWrittenBytesTmp = 0;
			DeserializeUlong(s, '*', out ActualWrittenBytesTmp);
			ActualWrittenBytes = ActualWrittenBytesTmp;
			ulong BoxDataOperationsTmp = 0;
			DeserializeUlong(s, '*', out BoxDataOperationsTmp);
			BoxDataOperations = BoxDataOperationsTmp;
			ulong DomPageWriteOperationsTmp = 0;
			DeserializeUlong(s, '*', out DomPageWriteOperationsTmp);
			DomPageWriteOperations = DomPageWriteOperationsTmp;
			ulong DomPageReadOperationsTmp = 0;
			DeserializeUlong(s, '*', out DomPageReadOperationsTmp);
			DomPageReadOperations = DomPageReadOperationsTmp;

            
            // end of class - read 1 char - should be '>'
            s.Read(buf, 0, 1);
            // After the twelfth member, the next character must be the outer '>'.
            if (buf[0] != '>')
                throw new System.FormatException("class serialization does not end with '>'"); 
            
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            // Top-level entry point. A false result means the stream began with '*' instead of
            // '<', and this becomes a FormatException.
            if (Deserialize(s, '*') == false)
                throw new System.FormatException("main class deserialization failed");
        }


        /// <summary>
        /// Lexicographic order: the first field that differs, in declaration order, decides the
        /// result. The four newer counters therefore matter only when all eight earlier fields are
        /// equal. The cast throws InvalidCastException for other types, and Equals checks the type
        /// first.
        /// </summary>
        public override Int32 CompareTo(Object o)
        {
            int res;
            PorterStatusV4_SR Other = (PorterStatusV4_SR)o;

			res = PorterId.CompareTo(Other.PorterId);
			if (res != 0) return res;

			res = ObjectState.CompareTo(Other.ObjectState);
			if (res != 0) return res;

			res = OffsetBytes.CompareTo(Other.OffsetBytes);
			if (res != 0) return res;

			res = TotalBytes.CompareTo(Other.TotalBytes);
			if (res != 0) return res;

			res = ProcessedBytes.CompareTo(Other.ProcessedBytes);
			if (res != 0) return res;

			res = PorterBlocksRetries.CompareTo(Other.PorterBlocksRetries);
			if (res != 0) return res;

			res = CurrentError.CompareTo(Other.CurrentError);
			if (res != 0) return res;

			res = ZeroDataBytes.CompareTo(Other.ZeroDataBytes);
			if (res != 0) return res;

			// Reached only when every V3-era field compares equal.
			res = ActualWrittenBytes.CompareTo(Other.ActualWrittenBytes);
			if (res != 0) return res;

			res = BoxDataOperations.CompareTo(Other.BoxDataOperations);
			if (res != 0) return res;

			res = DomPageWriteOperations.CompareTo(Other.DomPageWriteOperations);
			if (res != 0) return res;

			res = DomPageReadOperations.CompareTo(Other.DomPageReadOperations);
			if (res != 0) return res;

            return 0; // all members match
        }

        public override bool Equals(Object obj)
        {
            // If parameter is null return false.
            if (obj == null)
                return false;

            // If parameter is not of the same type return false.
            if (GetType() != obj.GetType())
                return false;

            // Return true if values fields match:
            return (CompareTo(obj) == 0);
        }

        /// <summary>
        /// A plain sum of the twelve field hashes, so it does not depend on field order. Equal
        /// instances still hash equal, because Equals compares the same fields.
        /// </summary>
        public override Int32 GetHashCode()
        {
            int hash = 0;

			hash += PorterId.GetHashCode();
			hash += ObjectState.GetHashCode();
			hash += OffsetBytes.GetHashCode();
			hash += TotalBytes.GetHashCode();
			hash += ProcessedBytes.GetHashCode();
			hash += PorterBlocksRetries.GetHashCode();
			hash += CurrentError.GetHashCode();
			hash += ZeroDataBytes.GetHashCode();
			hash += ActualWrittenBytes.GetHashCode();
			hash += BoxDataOperations.GetHashCode();
			hash += DomPageWriteOperations.GetHashCode();
			hash += DomPageReadOperations.GetHashCode();

            return hash;
        }

        public override string ToString()
        {
            // Values are shown in decimal as "Name=value " pairs inside "<...>", with a trailing
            // space before '>'. This is for display only.
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            str.Append("<");

			str.Append("PorterId=");
			str.Append(PorterId.ToString());
			str.Append(" ");

			str.Append("ObjectState=");
			str.Append(ObjectState.ToString());
			str.Append(" ");

			str.Append("OffsetBytes=");
			str.Append(OffsetBytes.ToString());
			str.Append(" ");

			str.Append("TotalBytes=");
			str.Append(TotalBytes.ToString());
			str.Append(" ");

			str.Append("ProcessedBytes=");
			str.Append(ProcessedBytes.ToString());
			str.Append(" ");

			str.Append("PorterBlocksRetries=");
			str.Append(PorterBlocksRetries.ToString());
			str.Append(" ");

			str.Append("CurrentError=");
			str.Append(CurrentError.ToString());
			str.Append(" ");

			str.Append("ZeroDataBytes=");
			str.Append(ZeroDataBytes.ToString());
			str.Append(" ");

			// The four newer counters are appended after ZeroDataBytes, matching their serialized
			// position.
			str.Append("ActualWrittenBytes=");
			str.Append(ActualWrittenBytes.ToString());
			str.Append(" ");

			str.Append("BoxDataOperations=");
			str.Append(BoxDataOperations.ToString());
			str.Append(" ");

			str.Append("DomPageWriteOperations=");
			str.Append(DomPageWriteOperations.ToString());
			str.Append(" ");

			str.Append("DomPageReadOperations=");
			str.Append(DomPageReadOperations.ToString());
			str.Append(" ");


            str.Append(">");
            return str.ToString();
        }
        
        // for testing we need the ability to create a random instance of each class
        public override void SetRandom(System.Random rand)
        {
			PorterId = NextUInt64(rand);
			// Yields 0 to 99, and these need not be defined ObjectState_SR members. ToString
			// prints such values as plain numbers.
			ObjectState = (ObjectState_SR)rand.Next(0, 100);
			OffsetBytes = NextUInt64(rand);
			TotalBytes = NextUInt64(rand);
			ProcessedBytes = NextUInt64(rand);
			PorterBlocksRetries = NextUInt64(rand);
			// Randomizes the existing error object in place, so an instance passed to the
			// constructor is changed as well.
			CurrentError.SetRandom(rand);
			ZeroDataBytes = NextUInt64(rand);
			// The four newer counters are randomized too, so round-trip tests cover every
			// serialized field.
			ActualWrittenBytes = NextUInt64(rand);
			BoxDataOperations = NextUInt64(rand);
			DomPageWriteOperations = NextUInt64(rand);
			DomPageReadOperations = NextUInt64(rand);
		}                
    }
}
