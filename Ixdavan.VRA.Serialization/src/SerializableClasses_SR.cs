using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Linq;

namespace Ixdavan.VRA.Serialization
{
	/// <summary>
	/// This is the response carrying bitmap parameters. It is four unsigned 64-bit fields written
	/// as "&lt;" + four "&lt;hex&gt;" + "&gt;".
	/// </summary>
	public class PauseBitmapAndGetParamsRsp_SR : BaseSerializable
	{
		public UInt64 BitmapSize { get; protected set; }

		public UInt64 NumDirtyBits { get; protected set; }

		public UInt64 ResyncSequence { get; protected set; }

		public UInt64 Cookie { get; protected set; }

		public PauseBitmapAndGetParamsRsp_SR()
		{
			BitmapSize = 0;
			NumDirtyBits = 0;
			ResyncSequence = 0;
			Cookie = 0;
		}

		public PauseBitmapAndGetParamsRsp_SR(UInt64 bitmapSize, UInt64 numDirtyBits, UInt64 resyncSequence, UInt64 cookie)
		{
			BitmapSize = bitmapSize;
			NumDirtyBits = numDirtyBits;
			ResyncSequence = resyncSequence;
			Cookie = cookie;
		}

		public override void Serialize(StreamWriter s)
		{
			s.Write("<"); // class start

			// Each field is written as uppercase hex with no prefix inside its own angle brackets.
			// For example, 255 is written as "<FF>" and 0 as "<0>". The field order here must
			// match the order of the reads in Deserialize.
			s.Write(string.Format("<{0:X}>", BitmapSize));
			s.Write(string.Format("<{0:X}>", NumDirtyBits));
			s.Write(string.Format("<{0:X}>", ResyncSequence));
			s.Write(string.Format("<{0:X}>", Cookie));

			s.Write(">"); // class end
		}

		/// <summary>
		/// Called by containers, or when class serialization is empty ("<>").
		/// Note that this can't be a ref parameter class because the class instance may be null.
		/// When the container item is empty, if we don't get onto satisfy ref type not null, we should ghost item be null.
		/// </summary>
		/// <param name="s"></param>
		/// <param name="containerEndChar">specific character defined by container,
		/// so the deserialize of derived classes knows where to stop</param>
		/// <returns>False if end of container, true otherwise</returns>
		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			char[] buf = new char[2];

			// This reads the first character of the item. If it is the container's end character,
			// the container is finished, nothing further is consumed, and false is returned.
			s.Read(buf, 0, 1);
			if (buf[0] == containerEndChar)
				return false;
			if (buf[0] != '<')
				throw new System.FormatException("class serialization does not start with '<'");

			// class body

			UInt64 tmpBitmapSize = 0;
			BaseSerializable.DeserializeUlong(s, '*', out tmpBitmapSize);
			BitmapSize = tmpBitmapSize;
			UInt64 tmpNumDirtyBits = 0;
			
			BaseSerializable.DeserializeUlong(s, '*', out tmpNumDirtyBits);
			NumDirtyBits = tmpNumDirtyBits;
			UInt64 tmpResyncSequence = 0;
			
			BaseSerializable.DeserializeUlong(s, '*', out tmpResyncSequence);
			ResyncSequence = tmpResyncSequence;
			UInt64 tmpCookie = 0;
			
			BaseSerializable.DeserializeUlong(s, '*', out tmpCookie);
			Cookie = tmpCookie;
			

			// This consumes the class's closing '>', which leaves the stream positioned at the
			// start of whatever follows.
			s.Read(buf, 0, 1);
			if (buf[0] != '>')
				throw new System.FormatException("class serialization does not end with '>'");
			return true;
		}

		/// <summary>
		/// Called by main (or middleware for middleware class).
		/// </summary>
		/// <param name="s"></param>
		public override void Deserialize(StreamReader s)
		{
			// '*' is never written by Serialize, so a top-level message can never be taken as an
			// empty container item. A missing leading '<' throws instead.
			if (!Deserialize(s, '*')) // main classes should never be null
				throw new System.FormatException("main class deserialization failed");
		}

		public override int CompareTo(object o)
		{
			int res;
			// The cast throws InvalidCastException for another type and NullReferenceException on
			// a null argument. Equals checks type and null before it calls this.
			PauseBitmapAndGetParamsRsp_SR other = (PauseBitmapAndGetParamsRsp_SR)o;

			res = BitmapSize.CompareTo(other.BitmapSize);
			if (res != 0)
				return res;
			res = NumDirtyBits.CompareTo(other.NumDirtyBits);
			if (res != 0)
				return res;
			res = ResyncSequence.CompareTo(other.ResyncSequence);
			if (res != 0)
				return res;
			res = Cookie.CompareTo(other.Cookie);
			if (res != 0)
				return res;

			return 0;
		}

		public override bool Equals(Object obj)
		{
			// Exact runtime type equality is required, so a subclass instance never equals a base
			// instance even when all fields match.
			if ((obj == null) || (this.GetType() != obj.GetType()))
				return false;
			return (CompareTo(obj) == 0);
		}
	
		public override int GetHashCode()
		{
			int hashCode = 0;

			// The field hashes are summed, which can wrap around silently in unchecked context.
			// Equal instances still hash equal because every field that CompareTo uses is
			// included.
			hashCode += BitmapSize.GetHashCode();
			hashCode += NumDirtyBits.GetHashCode();
			hashCode += ResyncSequence.GetHashCode();
			hashCode += Cookie.GetHashCode();

			return hashCode;
		}

		public override String ToString()
		{
			StringBuilder str = new StringBuilder();

			str.Append("<");

			str.Append("BitmapSize=");
			str.Append(BitmapSize.ToString());
			str.Append(" ");
			str.Append("NumDirtyBits=");
			str.Append(NumDirtyBits.ToString());
			str.Append(" ");
			str.Append("ResyncSequence=");
			str.Append(ResyncSequence.ToString());
			str.Append(" ");
			str.Append("Cookie=");
			str.Append(Cookie.ToString());
			str.Append(" ");

			str.Append(">");

			return str.ToString();
		}

		public override void SetRandom(Random rand)
		{
			BitmapSize = BaseSerializable.NextUInt64(rand);
			NumDirtyBits = BaseSerializable.NextUInt64(rand);
			ResyncSequence = BaseSerializable.NextUInt64(rand);
			Cookie = BaseSerializable.NextUInt64(rand);
		}
	}

	/// <summary>
	/// This is the request naming a volume, resync sequence and cookie. It is written as three hex
	/// fields in this order.
	/// </summary>
	public class GetBitMapPortionReq_SR : BaseSerializable
	{
		public UInt64 VolumeIdentifier { get; protected set; }

		public UInt64 ResyncSequence { get; protected set; }

		public UInt64 Cookie { get; protected set; }

		public GetBitMapPortionReq_SR()
		{
			VolumeIdentifier = 0;
			ResyncSequence = 0;
			Cookie = 0;
		}

		public GetBitMapPortionReq_SR(UInt64 volumeIdentifier, UInt64 resyncSequence, UInt64 cookie)
		{
			VolumeIdentifier = volumeIdentifier;
			ResyncSequence = resyncSequence;
			Cookie = cookie;
		}

		public override void Serialize(StreamWriter s)
		{
			s.Write("<"); // class start

			s.Write(string.Format("<{0:X}>", VolumeIdentifier));
			s.Write(string.Format("<{0:X}>", ResyncSequence));
			s.Write(string.Format("<{0:X}>", Cookie));

			s.Write(">"); // class end
		}

		/// <summary>
		/// Called by containers, or when class serialization is empty ("<>").
		/// Note that this can't be a ref parameter class because the class instance may be null.
		/// When the container item is empty, if we don't get onto satisfy ref type not null, we should ghost item be null.
		/// </summary>
		/// <param name="s"></param>
		/// <param name="containerEndChar">specific character defined by container,
		/// so the deserialize of derived classes knows where to stop</param>
		/// <returns>False if end of container, true otherwise</returns>
		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			char[] buf = new char[2];

			s.Read(buf, 0, 1);
			if (buf[0] == containerEndChar)
				return false;
			if (buf[0] != '<')
				throw new System.FormatException("class serialization does not start with '<'");

			// class body

			UInt64 tmpVolumeIdentifier = 0;
			BaseSerializable.DeserializeUlong(s, '*', out tmpVolumeIdentifier);
			VolumeIdentifier = tmpVolumeIdentifier;
			UInt64 tmpResyncSequence = 0;
			
			BaseSerializable.DeserializeUlong(s, '*', out tmpResyncSequence);
			ResyncSequence = tmpResyncSequence;
			UInt64 tmpCookie = 0;
			
			BaseSerializable.DeserializeUlong(s, '*', out tmpCookie);
			Cookie = tmpCookie;
			

			s.Read(buf, 0, 1);
			if (buf[0] != '>')
				throw new System.FormatException("class serialization does not end with '>'");
			return true;
		}

		/// <summary>
		/// Called by main (or middleware for middleware class).
		/// </summary>
		/// <param name="s"></param>
		public override void Deserialize(StreamReader s)
		{
			if (!Deserialize(s, '*')) // main classes should never be null
				throw new System.FormatException("main class deserialization failed");
		}

		public override int CompareTo(object o)
		{
			int res;
			GetBitMapPortionReq_SR other = (GetBitMapPortionReq_SR)o;

			res = VolumeIdentifier.CompareTo(other.VolumeIdentifier);
			if (res != 0)
				return res;
			res = ResyncSequence.CompareTo(other.ResyncSequence);
			if (res != 0)
				return res;
			res = Cookie.CompareTo(other.Cookie);
			if (res != 0)
				return res;

			return 0;
		}

		public override bool Equals(Object obj)
		{
			if ((obj == null) || (this.GetType() != obj.GetType()))
				return false;
			return (CompareTo(obj) == 0);
		}
	
		public override int GetHashCode()
		{
			int hashCode = 0;

			hashCode += VolumeIdentifier.GetHashCode();
			hashCode += ResyncSequence.GetHashCode();
			hashCode += Cookie.GetHashCode();

			return hashCode;
		}

		public override String ToString()
		{
			StringBuilder str = new StringBuilder();

			str.Append("<");

			str.Append("VolumeIdentifier=");
			str.Append(VolumeIdentifier.ToString());
			str.Append(" ");
			str.Append("ResyncSequence=");
			str.Append(ResyncSequence.ToString());
			str.Append(" ");
			str.Append("Cookie=");
			str.Append(Cookie.ToString());
			str.Append(" ");

			str.Append(">");

			return str.ToString();
		}

		public override void SetRandom(Random rand)
		{
			VolumeIdentifier = BaseSerializable.NextUInt64(rand);
			ResyncSequence = BaseSerializable.NextUInt64(rand);
			Cookie = BaseSerializable.NextUInt64(rand);
		}
	}

	/// <summary>
	/// This is one region of a dirty-bit bitmap. DirtyBitsSizeBytes is carried as its own field and
	/// is not derived from DirtyBits.Length on either write or read.
	/// </summary>
	public class BitmapRegion_SR : BaseSerializable
	{
		public UInt64 OffsetBlocks { get; protected set; }

		public Int32 DirtyBitsSizeBytes { get; protected set; }

		public byte[] DirtyBits { get; protected set; }

		public BitmapRegion_SR()
		{
			OffsetBlocks = 0;
			DirtyBitsSizeBytes = 0;
			DirtyBits = null;
		}

		public BitmapRegion_SR(UInt64 offsetBlocks, Int32 dirtyBitsSizeBytes, byte[] dirtyBits)
		{
			OffsetBlocks = offsetBlocks;
			DirtyBitsSizeBytes = dirtyBitsSizeBytes;
			DirtyBits = dirtyBits;
		}

		public override void Serialize(StreamWriter s)
		{
			s.Write("<"); // class start

			s.Write(string.Format("<{0:X}>", OffsetBlocks));
			// This Int32 is written in hex. A negative value prints as its two's-complement form,
			// for example -1 becomes "<FFFFFFFF>".
			s.Write(string.Format("<{0:X}>", DirtyBitsSizeBytes));
			// The array is written as a presence flag and then, only when present, a bracketed
			// length and the bytes. For example, a null array gives "<0>", while a 3-byte array
			// gives "<1>[<3>" followed by the bytes and "]". An empty array is still flagged 1
			// with length 0, so null and empty stay distinct on the wire.
			int cpDirtyBitsLength = DirtyBits == null ? 0 : 1;
			s.Write(string.Format("<{0:X}>", cpDirtyBitsLength));
			if (cpDirtyBitsLength != 0)
			{
				s.Write("["); 
				s.Write(string.Format("<{0:X}>", DirtyBits.Length));
				BaseSerializable.SerializeByteArray(s, DirtyBits); 
				s.Write("]");
			}

			s.Write(">"); // class end
		}

		/// <summary>
		/// Called by containers, or when class serialization is empty ("<>").
		/// Note that this can't be a ref parameter class because the class instance may be null.
		/// When the container item is empty, if we don't get onto satisfy ref type not null, we should ghost item be null.
		/// </summary>
		/// <param name="s"></param>
		/// <param name="containerEndChar">specific character defined by container,
		/// so the deserialize of derived classes knows where to stop</param>
		/// <returns>False if end of container, true otherwise</returns>
		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			char[] buf = new char[2];

			s.Read(buf, 0, 1);
			if (buf[0] == containerEndChar)
				return false;
			if (buf[0] != '<')
				throw new System.FormatException("class serialization does not start with '<'");

			// class body

			UInt64 tmpOffsetBlocks = 0;
			BaseSerializable.DeserializeUlong(s, '*', out tmpOffsetBlocks);
			OffsetBlocks = tmpOffsetBlocks;
			Int32 tmpDirtyBitsSizeBytes = 0;
			
			BaseSerializable.DeserializeInt(s, '*', out tmpDirtyBitsSizeBytes);
			DirtyBitsSizeBytes = tmpDirtyBitsSizeBytes;
			int cpDirtyBitsLength;
			BaseSerializable.DeserializeInt(s, '*', out cpDirtyBitsLength);
			// Any nonzero flag means present, not just 1. A zero flag leaves DirtyBits at whatever
			// it held before the call.
			if (cpDirtyBitsLength != 0)
			{
				// This empty array is replaced a few lines later by the sized allocation. If the
				// length read throws in between, DirtyBits is left empty rather than at its
				// previous value.
				DirtyBits = new byte[0];
				s.Read(buf, 0, 1);
				if (buf[0] != '[')
					throw new System.FormatException("List serialization does not start with '['");
				Int32 lengthDirtyBits;
				// The length sits inside the same '[' as the bytes, so ']' is passed as the
				// terminator here. The closing ']' is read separately after the bytes.
				if (!BaseSerializable.DeserializeInt(s, ']', out lengthDirtyBits))
					throw new Exception("Unexpected byte array length format");
				if (lengthDirtyBits < 0)
					throw new System.FormatException("byte array length is negative");
				// The length is checked against the stream's total size only when the stream can
				// seek. On a non-seekable stream just the negative check applies before the array
				// is allocated.
				if (s.BaseStream != null && s.BaseStream.CanSeek && lengthDirtyBits > s.BaseStream.Length)
					throw new System.FormatException("byte array length exceeds serialized data length");
				DirtyBits = new byte[lengthDirtyBits];
				BaseSerializable.DeserializeToByteArray(s, DirtyBits);
				
				s.Read(buf, 0, 1);
				if (buf[0] != ']')
					throw new System.FormatException("List serialization does not end with ']'");
			}
			

			s.Read(buf, 0, 1);
			if (buf[0] != '>')
				throw new System.FormatException("class serialization does not end with '>'");
			return true;
		}

		/// <summary>
		/// Called by main (or middleware for middleware class).
		/// </summary>
		/// <param name="s"></param>
		public override void Deserialize(StreamReader s)
		{
			if (!Deserialize(s, '*')) // main classes should never be null
				throw new System.FormatException("main class deserialization failed");
		}

		public override int CompareTo(object o)
		{
			int res;
			BitmapRegion_SR other = (BitmapRegion_SR)o;

			res = OffsetBlocks.CompareTo(other.OffsetBlocks);
			if (res != 0)
				return res;
			res = DirtyBitsSizeBytes.CompareTo(other.DirtyBitsSizeBytes);
			if (res != 0)
				return res;
			bool isNullDirtyBits = (DirtyBits == null);
			bool isNullOtherDirtyBits = (other.DirtyBits == null);
			// Compared this way, false sorts before true, so an instance with a non-null array
			// orders before one with a null array.
			res = isNullDirtyBits.CompareTo(isNullOtherDirtyBits);
			if (res != 0)
				return res;
			if (isNullDirtyBits)
			{ // these are same value after previous compare
			}
			else
			{
				// Both lengths are non-negative array lengths, so the subtraction cannot overflow.
				// A shorter array orders first, before any bytes are compared.
				if (DirtyBits.Length != other.DirtyBits.Length)
					return DirtyBits.Length - other.DirtyBits.Length;
				for (int i = 0; i < DirtyBits.Length; i++)
				{
					res = DirtyBits[i].CompareTo(other.DirtyBits[i]);
					if (res != 0)
						return res;
				}
			}

			return 0;
		}

		public override bool Equals(Object obj)
		{
			if ((obj == null) || (this.GetType() != obj.GetType()))
				return false;
			return (CompareTo(obj) == 0);
		}
	
		public override int GetHashCode()
		{
			int hashCode = 0;

			hashCode += OffsetBlocks.GetHashCode();
			hashCode += DirtyBitsSizeBytes.GetHashCode();
			hashCode += (DirtyBits == null ? 0 : DirtyBits.Aggregate(0, (h, b) => h * 31 + b));

			return hashCode;
		}

		public override String ToString()
		{
			StringBuilder str = new StringBuilder();

			str.Append("<");

			str.Append("OffsetBlocks=");
			str.Append(OffsetBlocks.ToString());
			str.Append(" ");
			str.Append("DirtyBitsSizeBytes=");
			str.Append(DirtyBitsSizeBytes.ToString());
			str.Append(" ");
			str.Append("DirtyBits=");
			// A null array prints "NA" so it can be told apart from a present one.
			if (DirtyBits == null)
				str.Append("NA");
			else
				str.Append(DirtyBits.ToString());
			str.Append(" ");

			str.Append(">");

			return str.ToString();
		}

		public override void SetRandom(Random rand)
		{
			OffsetBlocks = BaseSerializable.NextUInt64(rand);
			// The upper bound of Random.Next is exclusive, so the value falls in
			// 0..Int32.MaxValue-1 and is never negative.
			DirtyBitsSizeBytes = rand.Next(0, Int32.MaxValue);
			//	if composed type,
			if (rand.Next(0, Int32.MaxValue) % 2 != 0)
			{
				DirtyBits = new byte[0];
				// The array length is 0..999, and 0 produces an empty but non-null array.
				int length = rand.Next(0, 1000);
				DirtyBits = new byte[length];
				for (int i = 0; i < length; i ++)
					DirtyBits[i] = (byte)rand.Next(0, (int)byte.MaxValue); ;
			}
			else
				DirtyBits = null;
		}
	}


	/// <summary>
	/// This is a bitmap made of an ordered list of regions. The list order is kept on the wire and
	/// in comparisons.
	/// </summary>
	public class DriverBm_SR : BaseSerializable
	{
		public UInt64 ResyncSyq { get; protected set; }

		public List<BitmapRegion_SR> BitmapRegions { get; protected set; }

		public DriverBm_SR()
		{
			ResyncSyq = 0;
			BitmapRegions = new List<BitmapRegion_SR>();
		}

		/// <summary>
		/// The supplied list is stored as given. Serialize and CompareTo dereference it, so it must
		/// not be null.
		/// </summary>
		public DriverBm_SR(UInt64 resyncSyq, List<BitmapRegion_SR> bitmapRegions)
		{
			ResyncSyq = resyncSyq;
			BitmapRegions = bitmapRegions;
		}

		public override void Serialize(StreamWriter s)
		{
			s.Write("<"); // class start

			s.Write(string.Format("<{0:X}>", ResyncSyq));
			// Items are written back to back between '[' and ']' with no count. Each item's own
			// '<'...'>' brackets let the reader find the boundaries.
			s.Write("["); // List start
			for (int i = 0; i<BitmapRegions.Count; i++)
				BitmapRegions[i].Serialize(s);  // item
			s.Write("]"); // List end

			s.Write(">"); // class end
		}

		/// <summary>
		/// Called by containers, or when class serialization is empty ("<>").
		/// Note that this can't be a ref parameter class because the class instance may be null.
		/// When the container item is empty, if we don't get onto satisfy ref type not null, we should ghost item be null.
		/// </summary>
		/// <param name="s"></param>
		/// <param name="containerEndChar">specific character defined by container,
		/// so the deserialize of derived classes knows where to stop</param>
		/// <returns>False if end of container, true otherwise</returns>
		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			char[] buf = new char[2];

			s.Read(buf, 0, 1);
			if (buf[0] == containerEndChar)
				return false;
			if (buf[0] != '<')
				throw new System.FormatException("class serialization does not start with '<'");

			// class body

			UInt64 tmpResyncSyq = 0;
			BaseSerializable.DeserializeUlong(s, '*', out tmpResyncSyq);
			ResyncSyq = tmpResyncSyq;
			
			// Items are appended rather than replacing the list, so this only accepts a fresh
			// instance or one whose list is empty. Deserializing into an already-filled instance
			// throws before any list data is read.
			if (BitmapRegions.Count > 0)
				throw new System.FormatException("BitmapRegions is not empty");
			s.Read(buf, 0, 1);
			if (buf[0] != '[')
				throw new System.FormatException("List serialization does not start with '['");
			for (;;)
			{
				BitmapRegion_SR item = new BitmapRegion_SR();
				// The list has no count prefix: each item read takes one character first, and the
				// ']' that closes the list is consumed here as that character. A false return ends
				// the loop with the ']' already read, so no separate read for the list end
				// follows.
				if (!item.Deserialize(s, ']'))
					break;
				BitmapRegions.Add(item);
			}

			s.Read(buf, 0, 1);
			if (buf[0] != '>')
				throw new System.FormatException("class serialization does not end with '>'");
			return true;
		}

		/// <summary>
		/// Called by main (or middleware for middleware class).
		/// </summary>
		/// <param name="s"></param>
		public override void Deserialize(StreamReader s)
		{
			if (!Deserialize(s, '*')) // main classes should never be null
				throw new System.FormatException("main class deserialization failed");
		}

		public override int CompareTo(object o)
		{
			int res;
			DriverBm_SR other = (DriverBm_SR)o;

			res = ResyncSyq.CompareTo(other.ResyncSyq);
			if (res != 0)
				return res;
			// A shorter list orders first. Items are compared position by position only when the
			// counts match.
			if (BitmapRegions.Count != other.BitmapRegions.Count)
				return BitmapRegions.Count - other.BitmapRegions.Count;
			for (int i = 0; i < BitmapRegions.Count; i++)
			{
				res = BitmapRegions[i].CompareTo(other.BitmapRegions[i]);
				if (res != 0)
					return res;
			}

			return 0;
		}

		public override bool Equals(Object obj)
		{
			if ((obj == null) || (this.GetType() != obj.GetType()))
				return false;
			return (CompareTo(obj) == 0);
		}
	
		public override int GetHashCode()
		{
			int hashCode = 0;

			hashCode += ResyncSyq.GetHashCode();
			hashCode += BitmapRegions.Aggregate(0, (h, r) => h * 31 + (r == null ? 0 : r.GetHashCode()));

			return hashCode;
		}

		public override String ToString()
		{
			StringBuilder str = new StringBuilder();

			str.Append("<");

			str.Append("ResyncSyq=");
			str.Append(ResyncSyq.ToString());
			str.Append(" ");
			str.Append("BitmapRegions=");
			str.Append("[");
			for (int i = 0; i < BitmapRegions.Count; i++)
				str.Append(BitmapRegions[i]?.ToString() + " ");
			str.Append("]");
			str.Append(" ");

			str.Append(">");

			return str.ToString();
		}

		public override void SetRandom(Random rand)
		{
			ResyncSyq = BaseSerializable.NextUInt64(rand);
			
			// This adds 0..999 random regions to the list's current contents.
			int length = rand.Next(0, 1000);
			for (int i = 0; i < length; i ++)
			{	
				BitmapRegion_SR item = new BitmapRegion_SR();
				item.SetRandom(rand);
				BitmapRegions.Add(item);
			}	
		}
	}


	/// <summary>
	/// This is the response for a bitmap portion. Its nested bitmap is optional, while the cookie
	/// and return code are always present.
	/// </summary>
	public class GetBitmapPortionRsp_SR : BaseSerializable
	{
		public DriverBm_SR DriverBitmap { get; protected set; }

		public UInt64 Cookie { get; protected set; }

		public ReturnCode_SR ReturnCode { get; protected set; }

		public GetBitmapPortionRsp_SR()
		{
			DriverBitmap = null;
			Cookie = 0;
			ReturnCode = ReturnCode_SR.RC__SUCCESS;
		}

		public GetBitmapPortionRsp_SR(DriverBm_SR driverBitmap, UInt64 cookie, ReturnCode_SR returnCode)
		{
			DriverBitmap = driverBitmap;
			Cookie = cookie;
			ReturnCode = returnCode;
		}

		public override void Serialize(StreamWriter s)
		{
			s.Write("<"); // class start

			// DriverBitmap is optional on the wire: "<0>" means null, "<1>" followed by the nested
			// class means present. The reader has to check the flag before it tries to parse the
			// nested class.
			int cpDriverBitmap = DriverBitmap == null ? 0 : 1;
			s.Write(string.Format("<{0:X}>", cpDriverBitmap));
			if (cpDriverBitmap != 0)
				DriverBitmap.Serialize(s); ;
			s.Write(string.Format("<{0:X}>", Cookie));
			// The return code is written as its integer value in hex and read back through
			// DeserializeEnum.
			s.Write(string.Format("<{0:X}>", (int)ReturnCode));

			s.Write(">"); // class end
		}

		/// <summary>
		/// Called by containers, or when class serialization is empty ("<>").
		/// Note that this can't be a ref parameter class because the class instance may be null.
		/// When the container item is empty, if we don't get onto satisfy ref type not null, we should ghost item be null.
		/// </summary>
		/// <param name="s"></param>
		/// <param name="containerEndChar">specific character defined by container,
		/// so the deserialize of derived classes knows where to stop</param>
		/// <returns>False if end of container, true otherwise</returns>
		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			char[] buf = new char[2];

			s.Read(buf, 0, 1);
			if (buf[0] == containerEndChar)
				return false;
			if (buf[0] != '<')
				throw new System.FormatException("class serialization does not start with '<'");

			// class body

			int cpDriverBitmap;
			BaseSerializable.DeserializeInt(s, '*', out cpDriverBitmap);
			// Any nonzero flag is taken as present. With a zero flag, DriverBitmap keeps its prior
			// value, which for a new instance is null.
			if (cpDriverBitmap != 0)
			{
				DriverBitmap = new DriverBm_SR();
				DriverBm_SR tmpDriverBitmap = new DriverBm_SR();
				// The nested class is read with '*' as its end character, so it has to start with
				// '<' here. An empty-container marker is not accepted at this position.
				tmpDriverBitmap.Deserialize(s, '*');
				DriverBitmap = tmpDriverBitmap;
			}
			UInt64 tmpCookie = 0;
			
			BaseSerializable.DeserializeUlong(s, '*', out tmpCookie);
			Cookie = tmpCookie;
			ReturnCode_SR tmpReturnCode = ReturnCode_SR.RC__SUCCESS;
			BaseSerializable.DeserializeEnum<ReturnCode_SR>(s, '*', out tmpReturnCode);
			ReturnCode = tmpReturnCode;
			

			s.Read(buf, 0, 1);
			if (buf[0] != '>')
				throw new System.FormatException("class serialization does not end with '>'");
			return true;
		}

		/// <summary>
		/// Called by main (or middleware for middleware class).
		/// </summary>
		/// <param name="s"></param>
		public override void Deserialize(StreamReader s)
		{
			if (!Deserialize(s, '*')) // main classes should never be null
				throw new System.FormatException("main class deserialization failed");
		}

		public override int CompareTo(object o)
		{
			int res;
			GetBitmapPortionRsp_SR other = (GetBitmapPortionRsp_SR)o;

			bool isNullDriverBitmap = (DriverBitmap == null);
			bool isNullOtherDriverBitmap = (other.DriverBitmap == null);
			// A non-null DriverBitmap orders before a null one, since false sorts below true.
			res = isNullDriverBitmap.CompareTo(isNullOtherDriverBitmap);
			if (res != 0)
				return res;
			if (isNullDriverBitmap)
			{ // these are same value after previous compare
			}
			else
			{
				res = DriverBitmap.CompareTo(other.DriverBitmap);
				if (res != 0)
					return res;
			}
			res = Cookie.CompareTo(other.Cookie);
			if (res != 0)
				return res;
			res = ReturnCode.CompareTo(other.ReturnCode);
			if (res != 0)
				return res;

			return 0;
		}

		public override bool Equals(Object obj)
		{
			if ((obj == null) || (this.GetType() != obj.GetType()))
				return false;
			return (CompareTo(obj) == 0);
		}
	
		public override int GetHashCode()
		{
			int hashCode = 0;

			hashCode += (DriverBitmap == null ? 0 : DriverBitmap.GetHashCode());
			hashCode += Cookie.GetHashCode();
			hashCode += ReturnCode.GetHashCode();

			return hashCode;
		}

		public override String ToString()
		{
			StringBuilder str = new StringBuilder();

			str.Append("<");

			str.Append("DriverBitmap=");
			if (DriverBitmap == null)
				str.Append("NA");
			else
				str.Append(DriverBitmap.ToString());
			str.Append(" ");
			str.Append("Cookie=");
			str.Append(Cookie.ToString());
			str.Append(" ");
			str.Append("ReturnCode=");
			str.Append(ReturnCode.ToString());
			str.Append(" ");

			str.Append(">");

			return str.ToString();
		}

		public override void SetRandom(Random rand)
		{
			//	if composed type,
			if (rand.Next(0, Int32.MaxValue) % 2 != 0)
			{
				DriverBitmap = new DriverBm_SR();
				DriverBitmap.SetRandom(rand);
			}	
			else
				DriverBitmap = null;
			Cookie = BaseSerializable.NextUInt64(rand);
			// Values 0..99 are cast directly and may not match any named ReturnCode_SR member.
			ReturnCode = (ReturnCode_SR)rand.Next(0, 100);
		}
	}

	/// <summary>
	/// This is the response to setting a bitmap. The return code comes first, then the dirty-bit
	/// count.
	/// </summary>
	public class SetBitmapRsp_SR : BaseSerializable
	{
		public ReturnCode_SR ReturnCode { get; protected set; }

		public UInt64 DirtybitCount { get; protected set; }

		public SetBitmapRsp_SR()
		{
			ReturnCode = ReturnCode_SR.RC__SUCCESS;
			DirtybitCount = 0;
		}

		public SetBitmapRsp_SR(ReturnCode_SR returnCode, UInt64 dirtybitCount)
		{
			ReturnCode = returnCode;
			DirtybitCount = dirtybitCount;
		}

		public override void Serialize(StreamWriter s)
		{
			s.Write("<"); // class start

			// The enum is cast to int before formatting so that hex digits are written rather than
			// the enum's name.
			s.Write(string.Format("<{0:X}>", (int)ReturnCode));
			s.Write(string.Format("<{0:X}>", DirtybitCount));

			s.Write(">"); // class end
		}

		/// <summary>
		/// Called by containers, or when class serialization is empty ("<>").
		/// Note that this can't be a ref parameter class because the class instance may be null.
		/// When the container item is empty, if we don't get onto satisfy ref type not null, we should ghost item be null.
		/// </summary>
		/// <param name="s"></param>
		/// <param name="containerEndChar">specific character defined by container,
		/// so the deserialize of derived classes knows where to stop</param>
		/// <returns>False if end of container, true otherwise</returns>
		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			char[] buf = new char[2];

			s.Read(buf, 0, 1);
			if (buf[0] == containerEndChar)
				return false;
			if (buf[0] != '<')
				throw new System.FormatException("class serialization does not start with '<'");

			// class body

			ReturnCode_SR tmpReturnCode = ReturnCode_SR.RC__SUCCESS;
			BaseSerializable.DeserializeEnum<ReturnCode_SR>(s, '*', out tmpReturnCode);
			ReturnCode = tmpReturnCode;
			UInt64 tmpDirtybitCount = 0;
			
			BaseSerializable.DeserializeUlong(s, '*', out tmpDirtybitCount);
			DirtybitCount = tmpDirtybitCount;
			

			s.Read(buf, 0, 1);
			if (buf[0] != '>')
				throw new System.FormatException("class serialization does not end with '>'");
			return true;
		}

		/// <summary>
		/// Called by main (or middleware for middleware class).
		/// </summary>
		/// <param name="s"></param>
		public override void Deserialize(StreamReader s)
		{
			if (!Deserialize(s, '*')) // main classes should never be null
				throw new System.FormatException("main class deserialization failed");
		}

		public override int CompareTo(object o)
		{
			int res;
			SetBitmapRsp_SR other = (SetBitmapRsp_SR)o;

			res = ReturnCode.CompareTo(other.ReturnCode);
			if (res != 0)
				return res;
			res = DirtybitCount.CompareTo(other.DirtybitCount);
			if (res != 0)
				return res;

			return 0;
		}

		public override bool Equals(Object obj)
		{
			if ((obj == null) || (this.GetType() != obj.GetType()))
				return false;
			return (CompareTo(obj) == 0);
		}
	
		public override int GetHashCode()
		{
			int hashCode = 0;

			hashCode += ReturnCode.GetHashCode();
			hashCode += DirtybitCount.GetHashCode();

			return hashCode;
		}

		public override String ToString()
		{
			StringBuilder str = new StringBuilder();

			str.Append("<");

			str.Append("ReturnCode=");
			str.Append(ReturnCode.ToString());
			str.Append(" ");
			str.Append("DirtybitCount=");
			str.Append(DirtybitCount.ToString());
			str.Append(" ");

			str.Append(">");

			return str.ToString();
		}

		public override void SetRandom(Random rand)
		{
			ReturnCode = (ReturnCode_SR)rand.Next(0, 100);
			DirtybitCount = BaseSerializable.NextUInt64(rand);
		}
	}

	/// <summary>
	/// This is the detach command. It holds only the mirror identifier.
	/// </summary>
	public class DetachMirror_SR : BaseSerializable
	{
		public UInt64 MirrorIdentifier { get; protected set; }

		public DetachMirror_SR()
		{
			MirrorIdentifier = 0;
		}

		public DetachMirror_SR(UInt64 mirrorIdentifier)
		{
			MirrorIdentifier = mirrorIdentifier;
		}

		public override void Serialize(StreamWriter s)
		{
			s.Write("<"); // class start

			s.Write(string.Format("<{0:X}>", MirrorIdentifier));

			s.Write(">"); // class end
		}

		/// <summary>
		/// Called by containers, or when class serialization is empty ("<>").
		/// Note that this can't be a ref parameter class because the class instance may be null.
		/// When the container item is empty, if we don't get onto satisfy ref type not null, we should ghost item be null.
		/// </summary>
		/// <param name="s"></param>
		/// <param name="containerEndChar">specific character defined by container,
		/// so the deserialize of derived classes knows where to stop</param>
		/// <returns>False if end of container, true otherwise</returns>
		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			char[] buf = new char[2];

			s.Read(buf, 0, 1);
			if (buf[0] == containerEndChar)
				return false;
			if (buf[0] != '<')
				throw new System.FormatException("class serialization does not start with '<'");

			// class body

			UInt64 tmpMirrorIdentifier = 0;
			BaseSerializable.DeserializeUlong(s, '*', out tmpMirrorIdentifier);
			MirrorIdentifier = tmpMirrorIdentifier;
			

			s.Read(buf, 0, 1);
			if (buf[0] != '>')
				throw new System.FormatException("class serialization does not end with '>'");
			return true;
		}

		/// <summary>
		/// Called by main (or middleware for middleware class).
		/// </summary>
		/// <param name="s"></param>
		public override void Deserialize(StreamReader s)
		{
			if (!Deserialize(s, '*')) // main classes should never be null
				throw new System.FormatException("main class deserialization failed");
		}

		public override int CompareTo(object o)
		{
			int res;
			DetachMirror_SR other = (DetachMirror_SR)o;

			res = MirrorIdentifier.CompareTo(other.MirrorIdentifier);
			if (res != 0)
				return res;

			return 0;
		}

		public override bool Equals(Object obj)
		{
			if ((obj == null) || (this.GetType() != obj.GetType()))
				return false;
			return (CompareTo(obj) == 0);
		}
	
		public override int GetHashCode()
		{
			int hashCode = 0;

			hashCode += MirrorIdentifier.GetHashCode();

			return hashCode;
		}

		public override String ToString()
		{
			StringBuilder str = new StringBuilder();

			str.Append("<");

			str.Append("MirrorIdentifier=");
			str.Append(MirrorIdentifier.ToString());
			str.Append(" ");

			str.Append(">");

			return str.ToString();
		}

		public override void SetRandom(Random rand)
		{
			MirrorIdentifier = BaseSerializable.NextUInt64(rand);
		}
	}

	/// <summary>
	/// This is the resume command: a mirror identifier followed by a nested location parameters
	/// class.
	/// </summary>
	public class ResumeMirror_SR : BaseSerializable
	{
		public UInt64 MirrorIdentifier { get; protected set; }

		public DiskLocationParams_SR Dlp { get; protected set; }

		public ResumeMirror_SR()
		{
			MirrorIdentifier = 0;
			Dlp = new DiskLocationParams_SR();
		}

		/// <summary>
		/// dlp is stored as given. Serialize, CompareTo, GetHashCode, ToString and SetRandom all
		/// dereference it, so it must not be null.
		/// </summary>
		public ResumeMirror_SR(UInt64 mirrorIdentifier, DiskLocationParams_SR dlp)
		{
			MirrorIdentifier = mirrorIdentifier;
			Dlp = dlp;
		}

		public override void Serialize(StreamWriter s)
		{
			s.Write("<"); // class start

			s.Write(string.Format("<{0:X}>", MirrorIdentifier));
			// Dlp is written unconditionally with no presence flag, so it must not be null when
			// serializing. The reader always expects a nested '<'...'>' at this point.
			Dlp.Serialize(s); ;

			s.Write(">"); // class end
		}

		/// <summary>
		/// Called by containers, or when class serialization is empty ("<>").
		/// Note that this can't be a ref parameter class because the class instance may be null.
		/// When the container item is empty, if we don't get onto satisfy ref type not null, we should ghost item be null.
		/// </summary>
		/// <param name="s"></param>
		/// <param name="containerEndChar">specific character defined by container,
		/// so the deserialize of derived classes knows where to stop</param>
		/// <returns>False if end of container, true otherwise</returns>
		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			char[] buf = new char[2];

			s.Read(buf, 0, 1);
			if (buf[0] == containerEndChar)
				return false;
			if (buf[0] != '<')
				throw new System.FormatException("class serialization does not start with '<'");

			// class body

			UInt64 tmpMirrorIdentifier = 0;
			BaseSerializable.DeserializeUlong(s, '*', out tmpMirrorIdentifier);
			MirrorIdentifier = tmpMirrorIdentifier;
			DiskLocationParams_SR tmpDlp = new DiskLocationParams_SR();
			// This is parsed into a temporary and assigned only afterwards. If parsing throws, Dlp
			// keeps its previous instance.
			tmpDlp.Deserialize(s, '*');
			Dlp = tmpDlp;
			

			s.Read(buf, 0, 1);
			if (buf[0] != '>')
				throw new System.FormatException("class serialization does not end with '>'");
			return true;
		}

		/// <summary>
		/// Called by main (or middleware for middleware class).
		/// </summary>
		/// <param name="s"></param>
		public override void Deserialize(StreamReader s)
		{
			if (!Deserialize(s, '*')) // main classes should never be null
				throw new System.FormatException("main class deserialization failed");
		}

		public override int CompareTo(object o)
		{
			int res;
			ResumeMirror_SR other = (ResumeMirror_SR)o;

			res = MirrorIdentifier.CompareTo(other.MirrorIdentifier);
			if (res != 0)
				return res;
			res = Dlp.CompareTo(other.Dlp);
			if (res != 0)
				return res;

			return 0;
		}

		public override bool Equals(Object obj)
		{
			if ((obj == null) || (this.GetType() != obj.GetType()))
				return false;
			return (CompareTo(obj) == 0);
		}
	
		public override int GetHashCode()
		{
			int hashCode = 0;

			hashCode += MirrorIdentifier.GetHashCode();
			hashCode += Dlp.GetHashCode();

			return hashCode;
		}

		public override String ToString()
		{
			StringBuilder str = new StringBuilder();

			str.Append("<");

			str.Append("MirrorIdentifier=");
			str.Append(MirrorIdentifier.ToString());
			str.Append(" ");
			str.Append("Dlp=");
			str.Append(Dlp.ToString());
			str.Append(" ");

			str.Append(">");

			return str.ToString();
		}

		public override void SetRandom(Random rand)
		{
			MirrorIdentifier = BaseSerializable.NextUInt64(rand);
			// This fills the existing Dlp instance in place instead of creating a new one.
			Dlp.SetRandom(rand);
		}
	}

	/// <summary>
	/// This is the pause command. It holds only the mirror identifier.
	/// </summary>
	public class PauseMirror_SR : BaseSerializable
	{
		public UInt64 MirrorIdentifier { get; protected set; }

		public PauseMirror_SR()
		{
			MirrorIdentifier = 0;
		}

		public PauseMirror_SR(UInt64 mirrorIdentifier)
		{
			MirrorIdentifier = mirrorIdentifier;
		}

		public override void Serialize(StreamWriter s)
		{
			s.Write("<"); // class start

			s.Write(string.Format("<{0:X}>", MirrorIdentifier));

			s.Write(">"); // class end
		}

		/// <summary>
		/// Called by containers, or when class serialization is empty ("<>").
		/// Note that this can't be a ref parameter class because the class instance may be null.
		/// When the container item is empty, if we don't get onto satisfy ref type not null, we should ghost item be null.
		/// </summary>
		/// <param name="s"></param>
		/// <param name="containerEndChar">specific character defined by container,
		/// so the deserialize of derived classes knows where to stop</param>
		/// <returns>False if end of container, true otherwise</returns>
		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			char[] buf = new char[2];

			s.Read(buf, 0, 1);
			if (buf[0] == containerEndChar)
				return false;
			if (buf[0] != '<')
				throw new System.FormatException("class serialization does not start with '<'");

			// class body

			UInt64 tmpMirrorIdentifier = 0;
			BaseSerializable.DeserializeUlong(s, '*', out tmpMirrorIdentifier);
			MirrorIdentifier = tmpMirrorIdentifier;
			

			s.Read(buf, 0, 1);
			if (buf[0] != '>')
				throw new System.FormatException("class serialization does not end with '>'");
			return true;
		}

		/// <summary>
		/// Called by main (or middleware for middleware class).
		/// </summary>
		/// <param name="s"></param>
		public override void Deserialize(StreamReader s)
		{
			if (!Deserialize(s, '*')) // main classes should never be null
				throw new System.FormatException("main class deserialization failed");
		}

		public override int CompareTo(object o)
		{
			int res;
			PauseMirror_SR other = (PauseMirror_SR)o;

			res = MirrorIdentifier.CompareTo(other.MirrorIdentifier);
			if (res != 0)
				return res;

			return 0;
		}

		public override bool Equals(Object obj)
		{
			if ((obj == null) || (this.GetType() != obj.GetType()))
				return false;
			return (CompareTo(obj) == 0);
		}
	
		public override int GetHashCode()
		{
			int hashCode = 0;

			hashCode += MirrorIdentifier.GetHashCode();

			return hashCode;
		}

		public override String ToString()
		{
			StringBuilder str = new StringBuilder();

			str.Append("<");

			str.Append("MirrorIdentifier=");
			str.Append(MirrorIdentifier.ToString());
			str.Append(" ");

			str.Append(">");

			return str.ToString();
		}

		public override void SetRandom(Random rand)
		{
			MirrorIdentifier = BaseSerializable.NextUInt64(rand);
		}
	}
}
