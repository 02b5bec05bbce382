/*
 * Holds one progress snapshot of a porter as eight values and converts it to and from a bracketed
 * hexadecimal text form. Serialize writes an outer "<", then each value as a "<hex>" token with
 * CurrentError nested in its own form, then ">". Deserialize reads the values back in exactly that
 * order, so the two methods must always change together. CompareTo orders instances field by
 * field, and Equals and GetHashCode are built on the same fields, so equal instances hash alike.
 * SetRandom fills every field for tests, and ToString gives a readable decimal form.
 */
namespace Ixdavan.VRA.Serialization
{
    using System;
    using System.IO;

    // PorterStatusV3_SR
    public class PorterStatusV3_SR : BaseSerializable
    {
		public ulong PorterId { get; protected set;	}
		public ObjectState_SR ObjectState { get; protected set;	}
		public ulong OffsetBytes { get; protected set;	}
		public ulong TotalBytes { get; protected set;	}
		public ulong ProcessedBytes { get; protected set;	}
		public ulong PorterBlocksRetries { get; protected set;	}
		public DssError_SR CurrentError { get; protected set;	}
		public ulong ZeroDataBytes { get; protected set;	}

        public PorterStatusV3_SR()
        {
			this.PorterId = 0; // default value
			this.ObjectState = ObjectState_SR.OBJECT_STATE__NOT_EXIST;
			this.OffsetBytes = 0; // default value
			this.TotalBytes = 0; // default value
			this.ProcessedBytes = 0; // default value
			this.PorterBlocksRetries = 0; // default value
			// A fresh DssError_SR is created here so that Serialize, CompareTo, GetHashCode,
			// ToString and SetRandom, which call into CurrentError directly, also work on a
			// default-constructed instance.
			this.CurrentError = new DssError_SR();
			this.ZeroDataBytes = 0; // default value
        }

        public PorterStatusV3_SR(
			ulong porterId
			, ObjectState_SR objectState
			, ulong offsetBytes
			, ulong totalBytes
			, ulong processedBytes
			, ulong porterBlocksRetries
			, DssError_SR currentError
			, ulong zeroDataBytes
			)
        {
			this.PorterId = porterId;
			this.ObjectState = objectState;
			this.OffsetBytes = offsetBytes;
			this.TotalBytes = totalBytes;
			this.ProcessedBytes = processedBytes;
			this.PorterBlocksRetries = porterBlocksRetries;
			// The error object is stored by reference, not copied, so the caller and this instance
			// share it. It must be non-null for every method that calls into CurrentError.
			this.CurrentError = currentError;
			this.ZeroDataBytes = zeroDataBytes;
        }

        public override void Serialize(StreamWriter s)
        {
            // start of class
            s.Write("<");

			// serialize each member in turn
			s.Write(String.Format("<{0:X}>", PorterId));
			// {0:X} gives uppercase hex with no prefix, so a PorterId of 255 is written as "<FF>".
			// The enum is cast to int first so that its numeric value is written, e.g. 3 becomes
			// "<3>".
			s.Write(String.Format("<{0:X}>", (int)ObjectState));
			s.Write(String.Format("<{0:X}>", OffsetBytes));
			s.Write(String.Format("<{0:X}>", TotalBytes));
			s.Write(String.Format("<{0:X}>", ProcessedBytes));
			s.Write(String.Format("<{0:X}>", PorterBlocksRetries));
			// CurrentError writes its own bracketed form at this position, not a single "<hex>"
			// token. The reader expects it between PorterBlocksRetries and ZeroDataBytes.
			CurrentError.Serialize(s);
			s.Write(String.Format("<{0:X}>", ZeroDataBytes));

            // end of class
            s.Write(">");
        }

        /// <summary>
        /// If the first character read equals containerEndChar, this returns false, which lets a
        /// container reader detect its closing mark. Otherwise it reads all eight members in
        /// Serialize's order and returns true, or throws FormatException when the opening '&lt;' or
        /// closing '&gt;' is missing.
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
			// Each member is read into a temporary with '*' as its end character and then
			// assigned, in the same order Serialize writes them. Reordering either side breaks the
			// round trip.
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
			// A new DssError_SR is filled and then assigned, so the previous CurrentError object,
			// which may be shared with a caller, is left unchanged.
			CurrentErrorTmp.Deserialize(s , '*') ;
			CurrentError = CurrentErrorTmp;
			ulong ZeroDataBytesTmp = 0;
			DeserializeUlong(s, '*', out ZeroDataBytesTmp);
			ZeroDataBytes = ZeroDataBytesTmp;

            
            // end of class - read 1 char - should be '>'
            s.Read(buf, 0, 1);
            // After the last member, the next character must be the outer '>' that Serialize
            // writes.
            if (buf[0] != '>')
                throw new System.FormatException("class serialization does not end with '>'"); 
            
            return true;
        }

        /// <summary>
        /// Top-level entry point. With '*' as the end character, a false result means the stream
        /// began with '*' instead of '&lt;', and this is reported as a FormatException.
        /// </summary>
        public override void Deserialize(StreamReader s)
        {
            if (Deserialize(s, '*') == false)
                throw new System.FormatException("main class deserialization failed");
        }


        /// <summary>
        /// Lexicographic order: the first field that differs, in declaration order, decides the
        /// result, and the enum compares by its underlying value. The cast throws
        /// InvalidCastException for other types, and Equals checks the type before calling this.
        /// </summary>
        public override Int32 CompareTo(Object o)
        {
            int res;
            PorterStatusV3_SR Other = (PorterStatusV3_SR)o;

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
        /// A plain sum of the field hashes, so two instances whose values are swapped between two
        /// ulong fields hash alike. Equal instances always hash equal, because Equals compares
        /// these same fields.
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

            return hash;
        }

        public override string ToString()
        {
            // Values are shown in decimal, not hex, e.g. "<PorterId=255 ObjectState=...". Each
            // value is followed by a space, so the text ends in " >", and Deserialize cannot parse
            // it.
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


            str.Append(">");
            return str.ToString();
        }
        
        // for testing we need the ability to create a random instance of each class
        public override void SetRandom(System.Random rand)
        {
			PorterId = NextUInt64(rand);
			// rand.Next(0, 100) yields 0 to 99, and these need not be defined ObjectState_SR
			// members. ToString prints such values as plain numbers.
			ObjectState = (ObjectState_SR)rand.Next(0, 100);
			OffsetBytes = NextUInt64(rand);
			TotalBytes = NextUInt64(rand);
			ProcessedBytes = NextUInt64(rand);
			PorterBlocksRetries = NextUInt64(rand);
			// The existing CurrentError is randomized in place rather than replaced, so an error
			// object passed to the constructor is changed as well.
			CurrentError.SetRandom(rand);
			ZeroDataBytes = NextUInt64(rand);
		}                
    }
}
