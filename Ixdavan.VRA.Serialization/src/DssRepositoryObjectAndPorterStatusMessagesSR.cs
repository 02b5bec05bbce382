/*
 * Defines message types for writing and reading repository objects and for reporting porter
 * progress. Each is a BaseSerializable that writes itself as bracketed text and can read the same
 * text back. Every message is framed by '<' and '>', and integer and enum fields are written as
 * '<hex>' tokens. Nested message objects use their own Serialize and Deserialize(reader, '*'). An
 * optional byte array is written as a '<1>' or '<0>' presence flag, followed when present by '[',
 * a hex length token, the bytes and ']'. Fields are written and read in one fixed order, so a
 * class's Serialize and two-argument Deserialize must change together, while CompareTo orders
 * field by field in that same order and Equals and GetHashCode build on it.
 */
using System;

namespace Ixdavan.VRA.Serialization
{
	/// <summary>
	/// Write request carrying a repository path key and an optional byte payload. The key must be
	/// non-null for Serialize, CompareTo, GetHashCode, ToString and SetRandom, because all of them
	/// call into it.
	/// </summary>
	public class DssRepositoryWriteObjectReq_SR : BaseSerializable
	{
	
		/// <summary>
		/// Setters are protected, so after construction the values change only through Deserialize,
		/// SetRandom or a subclass.
		/// </summary>
		public RepPath_SR Key { get; protected set; }
		
		/// <summary>
		/// Null and empty are distinct states. Null serializes as the flag '&lt;0&gt;' with no
		/// block after it, while an empty array writes '&lt;1&gt;' followed by a bracketed block
		/// whose length token is '&lt;0&gt;'.
		/// </summary>
		public Byte[] Data { get; protected set; }
		
		/// <summary>
		/// Starts with an empty key object and no payload, ready to be filled by Deserialize or
		/// SetRandom.
		/// </summary>
		public DssRepositoryWriteObjectReq_SR()
		{
			this.Key = new RepPath_SR();
			this.Data = null;
		}
		
		/// <summary>
		/// Stores the given references as they are, so the caller's array is shared with this
		/// message rather than copied.
		/// </summary>
		public DssRepositoryWriteObjectReq_SR(
			RepPath_SR key,
			Byte[] data
		) {
			this.Key = key;
			this.Data = data;
		}
	
		/// <summary>
		/// For a three-byte payload the output is '&lt;', the key's own text, '&lt;1&gt;', '[',
		/// '&lt;3&gt;', the bytes as SerializeByteArray writes them, ']' and '&gt;'. With a null
		/// payload it is '&lt;', the key's text, '&lt;0&gt;' and '&gt;'.
		/// </summary>
		public override void Serialize(System.IO.StreamWriter s)
		{
			s.Write("<");
			
			// Key
			this.Key.Serialize(s);
					
			// Data
			bool notNull0 = (this.Data != null);
			// The presence flag lets the reader tell null from an empty array before any length is
			// read.
			s.Write(string.Format("<{0:X}>", (notNull0 ? 1 : 0)));
			if (notNull0)
			{
				s.Write("[");
				// Like every number here the length is hex, so a 300-byte payload writes '<12C>'.
				s.Write(string.Format("<{0:X}>", this.Data.Length));
				SerializeByteArray(s, this.Data);
				s.Write("]");
			}
			
			s.Write(">");
		}
		
		/// <summary>
		/// Reads one message in the layout Serialize writes. If the first char equals
		/// containerEndChar it returns false after consuming only that char, which lets a caller
		/// reading a sequence stop at its closing char. Any first char other than that or '&lt;'
		/// throws a FormatException.
		/// </summary>
		public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
		{
			var readChar = new char[2];
			s.Read(readChar, 0, 1);
			
			if (readChar[0] == containerEndChar)
			{
				return false;
			}
			if (readChar[0] != '<')
			{
				throw new System.FormatException("class serialization does not start with '<'");
			}
			// A fresh key object is assigned and then parses its own bracketed text, which must
			// come before the flag token.
			this.Key = new RepPath_SR();
			this.Key.Deserialize(s, '*');
			
			
			int DataLength;
			// Despite its name, this reads the presence flag that Serialize wrote, '<1>' or '<0>'.
			// Any nonzero value means a bracketed block follows. Zero means no block is read and
			// Data is not assigned here.
			DeserializeInt(s, '*', out DataLength);
			if (DataLength != 0)
			{
				this.Data = new Byte[0];
				s.Read(readChar, 0, 1);
				
				if (readChar[0] != '[')
				{
					throw new System.FormatException("List serialization does not start with '['");
				}
				int tD0;
				// The length token inside the brackets is read with ']' as its end char, and a
				// false result from DeserializeInt becomes an exception.
				bool success0 = DeserializeInt(s, ']', out tD0);
				if (!success0)
				{
					throw new System.Exception("Unexpected byte array length format");
				}
				// Checks the length before allocating. A negative length is rejected, and on a
				// seekable stream so is any length above the stream's total byte count. For
				// example, a claimed length of '<FFFFFF>' (16777215) against a 1024-byte file
				// throws here. On a non-seekable stream only the negative check applies.
				if (tD0 < 0 || (s.BaseStream.CanSeek && tD0 > s.BaseStream.Length))
				{
					throw new System.FormatException("Byte array length out of range");
				}
				this.Data = new Byte[tD0];
				// Fills exactly Data.Length bytes, after which ']' must be the very next char.
				DeserializeToByteArray(s, this.Data);
				s.Read(readChar, 0, 1);
				if (readChar[0] != ']')
				{
					throw new System.FormatException("List serialization does not end with ']'");
				}
				
			}
			
			// The closing '>' must follow immediately, so any extra field after the payload makes
			// the read fail here.
			s.Read(readChar, 0, 1);
			if (readChar[0] != '>')
			{
				throw new System.FormatException("class serialization does not end with '>'");
			}
			
			return true;
		}
		
		/// <summary>
		/// Top-level entry point. For a lone message, a first char of '*' means nothing was read,
		/// so the false result becomes a FormatException.
		/// </summary>
		public override void Deserialize(System.IO.StreamReader s)
		{
			var success = this.Deserialize(s, '*');
			if (!success)
			{
				throw new System.FormatException("main class deserialization failed");
			}
		}
		
		/// <summary>
		/// Orders by key, then payload presence, then payload length, then byte by byte. Because of
		/// the cast, an argument of another type throws InvalidCastException, and a null argument
		/// fails at other.Key.
		/// </summary>
		public override int CompareTo(Object o)
		{
			int res;
			var other = ((DssRepositoryWriteObjectReq_SR)o);
			// Key
			res = this.Key.CompareTo(other.Key);
			if (0 != res)
			{
				return res;
			}
			
			// Data
			bool notNull0 = (this.Data == null);
			bool notNullOther0 = (other.Data == null);
			res = notNull0.CompareTo(notNullOther0);
			if (0 != res)
			{
				return res;
			}
			// Reached only when both payloads are null or both are non-null, and only the non-null
			// pair enters.
			if (!notNull0)
			{
				if (this.Data.Length != other.Data.Length)
				{
					// A shorter payload sorts first whatever its content, so lengths 3 and 5 give
					// -2. Both lengths are non-negative, so the subtraction cannot overflow.
					return this.Data.Length - other.Data.Length;
				}
				
				for (int i0 = 0; i0 < this.Data.Length; i0++)
				{
					// Byte.CompareTo treats values as unsigned, so 0x80 sorts after 0x7F.
					res = this.Data[i0].CompareTo(other.Data[i0]);
					if (0 != res)
					{
						return res;
					}			
				}
			}
			return 0;
		}

		/// <summary>
		/// Only instances of the same runtime type can be equal, so a subclass instance never
		/// equals a base instance even with identical fields.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (null == obj || this.GetType() != obj.GetType())
			{
				return false;
			}
			return 0 == this.CompareTo(obj);
		}
		
			
		public override int GetHashCode()
		{
			// Adds the key hash to a polynomial fold of the payload. For payload {1, 2} the fold
			// is 17*31+1 = 528, then 528*31+2 = 16370. An empty payload gives 17 and a null one 0,
			// which fits CompareTo, since it also keeps those two apart.
			return 0 + this.Key.GetHashCode() + (this.Data == null ? 0 : System.Linq.Enumerable.Aggregate(this.Data, 17, (h, b) => unchecked(h * 31 + b)));
		}
		
		public override string ToString()
		{
			System.Text.StringBuilder s = new System.Text.StringBuilder();

			s.Append("<");
			
			// Key
			s.Append("Key=");
			s.Append(this.Key.ToString());
			s.Append(" ");
			// Data
			s.Append("Data=");
			if (this.Data == null)
			{
				s.Append("NA");
			}
			else
			{
				// Array.ToString returns the type name rather than the bytes, so two different
				// payloads print alike.
				s.Append(this.Data.ToString());
			}
			s.Append(" ");
			s.Append(">");
			return s.ToString();
		}
		
		/// <summary>
		/// Randomizes the existing key object in place, then gives the payload even odds of being
		/// null.
		/// </summary>
		public override void SetRandom(System.Random rand)
		{
			// Key
			this.Key.SetRandom(rand);
		
			// Data
			var notNull0 = rand.Next(0, System.Int32.MaxValue) % 2 != 0;
			if (notNull0)
			{
				this.Data = new Byte[0];
				// Random.Next excludes its upper bound, so the length is 0 to 999 and each byte
				// below comes out 0 to 254.
				int length0 = rand.Next(0, 1000);
				this.Data = new Byte[length0];
				for (int q = 0; q < length0; q++)
				{
					this.Data[q] = (Byte)rand.Next(0, 255);
				}
				
			}
			else
			{
				this.Data = null;
			}	
		}
	}
	/// <summary>
	/// Same as DssRepositoryWriteObjectReq_SR with a leading item type. The type is written first
	/// as the enum's integer in hex, giving '&lt;', '&lt;type&gt;', the key's text, the flag, the
	/// optional block and '&gt;'.
	/// </summary>
	public class DssRepositoryWriteObjectReqV2_SR : BaseSerializable
	{
	
		public RepItemType_SR Type { get; protected set; }
		
		public RepPath_SR Key { get; protected set; }
		
		public Byte[] Data { get; protected set; }
		
		public DssRepositoryWriteObjectReqV2_SR()
		{
			this.Type = RepItemType_SR.repository_item_type__segment;
			this.Key = new RepPath_SR();
			this.Data = null;
		}
		
		public DssRepositoryWriteObjectReqV2_SR(
			RepItemType_SR type,
			RepPath_SR key,
			Byte[] data
		) {
			this.Type = type;
			this.Key = key;
			this.Data = data;
		}
	
		public override void Serialize(System.IO.StreamWriter s)
		{
			s.Write("<");
			
			// Type
			s.Write(string.Format("<{0:X}>", (int)this.Type));
					
			// Key
			this.Key.Serialize(s);
					
			// Data
			bool notNull0 = (this.Data != null);
			s.Write(string.Format("<{0:X}>", (notNull0 ? 1 : 0)));
			if (notNull0)
			{
				s.Write("[");
				s.Write(string.Format("<{0:X}>", this.Data.Length));
				SerializeByteArray(s, this.Data);
				s.Write("]");
			}
			
			s.Write(">");
		}
		
		/// <summary>
		/// Mirrors Serialize. The type token is read first through DeserializeEnum, then the key
		/// and payload are read with the same flag, bracket and range checks as the non-V2 write
		/// request.
		/// </summary>
		public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
		{
			var readChar = new char[2];
			s.Read(readChar, 0, 1);
			
			if (readChar[0] == containerEndChar)
			{
				return false;
			}
			if (readChar[0] != '<')
			{
				throw new System.FormatException("class serialization does not start with '<'");
			}
			
			// No initial value is needed, because an out argument must be assigned by
			// DeserializeEnum before it returns.
			RepItemType_SR Type;
			DeserializeEnum<RepItemType_SR>(s, '*', out Type);
			this.Type = Type;
			
			this.Key = new RepPath_SR();
			this.Key.Deserialize(s, '*');
			
			
			int DataLength;
			DeserializeInt(s, '*', out DataLength);
			if (DataLength != 0)
			{
				this.Data = new Byte[0];
				s.Read(readChar, 0, 1);
				
				if (readChar[0] != '[')
				{
					throw new System.FormatException("List serialization does not start with '['");
				}
				int tD1;
				bool success1 = DeserializeInt(s, ']', out tD1);
				if (!success1)
				{
					throw new System.Exception("Unexpected byte array length format");
				}
				if (tD1 < 0 || (s.BaseStream.CanSeek && tD1 > s.BaseStream.Length))
				{
					throw new System.FormatException("Byte array length out of range");
				}
				this.Data = new Byte[tD1];
				DeserializeToByteArray(s, this.Data);
				s.Read(readChar, 0, 1);
				if (readChar[0] != ']')
				{
					throw new System.FormatException("List serialization does not end with ']'");
				}
				
			}
			
			s.Read(readChar, 0, 1);
			if (readChar[0] != '>')
			{
				throw new System.FormatException("class serialization does not end with '>'");
			}
			
			return true;
		}
		
		public override void Deserialize(System.IO.StreamReader s)
		{
			var success = this.Deserialize(s, '*');
			if (!success)
			{
				throw new System.FormatException("main class deserialization failed");
			}
		}
		
		/// <summary>
		/// Type is compared first, so requests are grouped by the enum's underlying value before
		/// key or payload matter. The payload rules that follow are the same as in the non-V2
		/// request.
		/// </summary>
		public override int CompareTo(Object o)
		{
			int res;
			var other = ((DssRepositoryWriteObjectReqV2_SR)o);
			// Type
			res = this.Type.CompareTo(other.Type);
			if (0 != res)
			{
				return res;
			}
			// Key
			res = this.Key.CompareTo(other.Key);
			if (0 != res)
			{
				return res;
			}
			
			// Data
			bool notNull0 = (this.Data == null);
			bool notNullOther0 = (other.Data == null);
			res = notNull0.CompareTo(notNullOther0);
			if (0 != res)
			{
				return res;
			}
			if (!notNull0)
			{
				if (this.Data.Length != other.Data.Length)
				{
					return this.Data.Length - other.Data.Length;
				}
				
				for (int i1 = 0; i1 < this.Data.Length; i1++)
				{
					res = this.Data[i1].CompareTo(other.Data[i1]);
					if (0 != res)
					{
						return res;
					}			
				}
			}
			return 0;
		}

		public override bool Equals(object obj)
		{
			if (null == obj || this.GetType() != obj.GetType())
			{
				return false;
			}
			return 0 == this.CompareTo(obj);
		}
		
			
		public override int GetHashCode()
		{
			// Each part's hash matches for equal messages, so equal messages hash alike. Because
			// the parts are added, changes in different fields can cancel out.
			return 0 + this.Type.GetHashCode() + this.Key.GetHashCode() + (this.Data == null ? 0 : System.Linq.Enumerable.Aggregate(this.Data, 17, (h, b) => unchecked(h * 31 + b)));
		}
		
		public override string ToString()
		{
			System.Text.StringBuilder s = new System.Text.StringBuilder();

			s.Append("<");
			
			// Type
			s.Append("Type=");
			s.Append(this.Type.ToString());
			s.Append(" ");
			// Key
			s.Append("Key=");
			s.Append(this.Key.ToString());
			s.Append(" ");
			// Data
			s.Append("Data=");
			if (this.Data == null)
			{
				s.Append("NA");
			}
			else
			{
				s.Append(this.Data.ToString());
			}
			s.Append(" ");
			s.Append(">");
			return s.ToString();
		}
		
		/// <summary>
		/// The type gets any integer from 0 to 99 whether or not the enum names it, and Serialize
		/// still writes such a value as plain hex.
		/// </summary>
		public override void SetRandom(System.Random rand)
		{
			// Type
			this.Type = (RepItemType_SR)rand.Next(0, 100);
		
			// Key
			this.Key.SetRandom(rand);
		
			// Data
			var notNull1 = rand.Next(0, System.Int32.MaxValue) % 2 != 0;
			if (notNull1)
			{
				this.Data = new Byte[0];
				int length1 = rand.Next(0, 1000);
				this.Data = new Byte[length1];
				for (int q = 0; q < length1; q++)
				{
					this.Data[q] = (Byte)rand.Next(0, 255);
				}
				
			}
			else
			{
				this.Data = null;
			}	
		}
	}
	/// <summary>
	/// Read request naming an item type and a path. It carries no payload, so its layout is just
	/// '&lt;', '&lt;type&gt;', the path's own text and '&gt;'.
	/// </summary>
	public class DssRepositoryReadObjectReq_SR : BaseSerializable
	{
	
		public RepItemType_SR Type { get; protected set; }
		
		public RepPath_SR Path { get; protected set; }
		
		public DssRepositoryReadObjectReq_SR()
		{
			this.Type = RepItemType_SR.repository_item_type__segment;
			this.Path = new RepPath_SR();
		}
		
		public DssRepositoryReadObjectReq_SR(
			RepItemType_SR type,
			RepPath_SR path
		) {
			this.Type = type;
			this.Path = path;
		}
	
		public override void Serialize(System.IO.StreamWriter s)
		{
			s.Write("<");
			
			// Type
			s.Write(string.Format("<{0:X}>", (int)this.Type));
					
			// Path
			this.Path.Serialize(s);
					
			s.Write(">");
		}
		
		/// <summary>
		/// Reads the type token and then the path, after which '&gt;' must follow immediately.
		/// </summary>
		public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
		{
			var readChar = new char[2];
			s.Read(readChar, 0, 1);
			
			if (readChar[0] == containerEndChar)
			{
				return false;
			}
			if (readChar[0] != '<')
			{
				throw new System.FormatException("class serialization does not start with '<'");
			}
			
			RepItemType_SR Type;
			DeserializeEnum<RepItemType_SR>(s, '*', out Type);
			this.Type = Type;
			
			// A new path object replaces the old one before it parses itself, so the earlier path
			// is dropped even if the read then throws.
			this.Path = new RepPath_SR();
			this.Path.Deserialize(s, '*');
			
			s.Read(readChar, 0, 1);
			if (readChar[0] != '>')
			{
				throw new System.FormatException("class serialization does not end with '>'");
			}
			
			return true;
		}
		
		public override void Deserialize(System.IO.StreamReader s)
		{
			var success = this.Deserialize(s, '*');
			if (!success)
			{
				throw new System.FormatException("main class deserialization failed");
			}
		}
		
		/// <summary>
		/// Orders by type, then path. The final return of 0 means both fields matched.
		/// </summary>
		public override int CompareTo(Object o)
		{
			int res;
			var other = ((DssRepositoryReadObjectReq_SR)o);
			// Type
			res = this.Type.CompareTo(other.Type);
			if (0 != res)
			{
				return res;
			}
			// Path
			res = this.Path.CompareTo(other.Path);
			if (0 != res)
			{
				return res;
			}
			return 0;
		}

		public override bool Equals(object obj)
		{
			if (null == obj || this.GetType() != obj.GetType())
			{
				return false;
			}
			return 0 == this.CompareTo(obj);
		}
		
			
		public override int GetHashCode()
		{
			// Sums the type and path hashes, so equal requests share a hash.
			return 0 + this.Type.GetHashCode() + this.Path.GetHashCode();
		}
		
		public override string ToString()
		{
			System.Text.StringBuilder s = new System.Text.StringBuilder();

			s.Append("<");
			
			// Type
			s.Append("Type=");
			s.Append(this.Type.ToString());
			s.Append(" ");
			// Path
			s.Append("Path=");
			s.Append(this.Path.ToString());
			s.Append(" ");
			s.Append(">");
			return s.ToString();
		}
		
		/// <summary>
		/// The type is any value from 0 to 99, and the existing path object is randomized in place.
		/// </summary>
		public override void SetRandom(System.Random rand)
		{
			// Type
			this.Type = (RepItemType_SR)rand.Next(0, 100);
		
			// Path
			this.Path.SetRandom(rand);
		}
	}
	/// <summary>
	/// Read response pairing a ReturnCode_SR status with an optional payload. The status is written
	/// as its integer in hex, so a status whose value is 10 becomes '&lt;A&gt;', followed by the
	/// same flag and block as the write requests.
	/// </summary>
	public class DssRepositoryReadObjectRsp_SR : BaseSerializable
	{
	
		public ReturnCode_SR ReadStatus { get; protected set; }
		
		public Byte[] Data { get; protected set; }
		
		public DssRepositoryReadObjectRsp_SR()
		{
			this.ReadStatus = ReturnCode_SR.RC__SUCCESS;
			this.Data = null;
		}
		
		public DssRepositoryReadObjectRsp_SR(
			ReturnCode_SR readStatus,
			Byte[] data
		) {
			this.ReadStatus = readStatus;
			this.Data = data;
		}
	
		public override void Serialize(System.IO.StreamWriter s)
		{
			s.Write("<");
			
			// ReadStatus
			s.Write(string.Format("<{0:X}>", (int)this.ReadStatus));
					
			// Data
			bool notNull0 = (this.Data != null);
			s.Write(string.Format("<{0:X}>", (notNull0 ? 1 : 0)));
			if (notNull0)
			{
				s.Write("[");
				s.Write(string.Format("<{0:X}>", this.Data.Length));
				SerializeByteArray(s, this.Data);
				s.Write("]");
			}
			
			s.Write(">");
		}
		
		/// <summary>
		/// Reads the status token and then the payload, using the same flag, bracket and range
		/// checks as the write requests.
		/// </summary>
		public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
		{
			var readChar = new char[2];
			s.Read(readChar, 0, 1);
			
			if (readChar[0] == containerEndChar)
			{
				return false;
			}
			if (readChar[0] != '<')
			{
				throw new System.FormatException("class serialization does not start with '<'");
			}
			
			// The initial RC__SUCCESS is always overwritten, because DeserializeEnum must assign
			// its out argument.
			ReturnCode_SR ReadStatus = ReturnCode_SR.RC__SUCCESS;
			DeserializeEnum<ReturnCode_SR>(s, '*', out ReadStatus);
			this.ReadStatus = ReadStatus;
			
			int DataLength;
			DeserializeInt(s, '*', out DataLength);
			if (DataLength != 0)
			{
				this.Data = new Byte[0];
				s.Read(readChar, 0, 1);
				
				if (readChar[0] != '[')
				{
					throw new System.FormatException("List serialization does not start with '['");
				}
				int tD2;
				bool success2 = DeserializeInt(s, ']', out tD2);
				if (!success2)
				{
					throw new System.Exception("Unexpected byte array length format");
				}
				if (tD2 < 0 || (s.BaseStream.CanSeek && tD2 > s.BaseStream.Length))
				{
					throw new System.FormatException("Byte array length out of range");
				}
				this.Data = new Byte[tD2];
				DeserializeToByteArray(s, this.Data);
				s.Read(readChar, 0, 1);
				if (readChar[0] != ']')
				{
					throw new System.FormatException("List serialization does not end with ']'");
				}
				
			}
			
			s.Read(readChar, 0, 1);
			if (readChar[0] != '>')
			{
				throw new System.FormatException("class serialization does not end with '>'");
			}
			
			return true;
		}
		
		public override void Deserialize(System.IO.StreamReader s)
		{
			var success = this.Deserialize(s, '*');
			if (!success)
			{
				throw new System.FormatException("main class deserialization failed");
			}
		}
		
		/// <summary>
		/// Status is compared first, then the payload with the same rules: a present payload before
		/// a null one, the shorter first, then byte by byte.
		/// </summary>
		public override int CompareTo(Object o)
		{
			int res;
			var other = ((DssRepositoryReadObjectRsp_SR)o);
			// ReadStatus
			res = this.ReadStatus.CompareTo(other.ReadStatus);
			if (0 != res)
			{
				return res;
			}
			
			// Data
			bool notNull0 = (this.Data == null);
			bool notNullOther0 = (other.Data == null);
			res = notNull0.CompareTo(notNullOther0);
			if (0 != res)
			{
				return res;
			}
			if (!notNull0)
			{
				if (this.Data.Length != other.Data.Length)
				{
					return this.Data.Length - other.Data.Length;
				}
				
				for (int i2 = 0; i2 < this.Data.Length; i2++)
				{
					res = this.Data[i2].CompareTo(other.Data[i2]);
					if (0 != res)
					{
						return res;
					}			
				}
			}
			return 0;
		}

		public override bool Equals(object obj)
		{
			if (null == obj || this.GetType() != obj.GetType())
			{
				return false;
			}
			return 0 == this.CompareTo(obj);
		}
		
			
		public override int GetHashCode()
		{
			// Status hash plus the payload fold, where 0 stands for null and 17 for empty.
			return 0 + this.ReadStatus.GetHashCode() + (this.Data == null ? 0 : System.Linq.Enumerable.Aggregate(this.Data, 17, (h, b) => unchecked(h * 31 + b)));
		}
		
		public override string ToString()
		{
			System.Text.StringBuilder s = new System.Text.StringBuilder();

			s.Append("<");
			
			// ReadStatus
			s.Append("ReadStatus=");
			s.Append(this.ReadStatus.ToString());
			s.Append(" ");
			// Data
			s.Append("Data=");
			if (this.Data == null)
			{
				s.Append("NA");
			}
			else
			{
				s.Append(this.Data.ToString());
			}
			s.Append(" ");
			s.Append(">");
			return s.ToString();
		}
		
		/// <summary>
		/// The status is any value from 0 to 99, and the payload is null or 0 to 999 random bytes
		/// with even odds.
		/// </summary>
		public override void SetRandom(System.Random rand)
		{
			// ReadStatus
			this.ReadStatus = (ReturnCode_SR)rand.Next(0, 100);
		
			// Data
			var notNull0 = rand.Next(0, System.Int32.MaxValue) % 2 != 0;
			if (notNull0)
			{
				this.Data = new Byte[0];
				int length2 = rand.Next(0, 1000);
				this.Data = new Byte[length2];
				for (int q = 0; q < length2; q++)
				{
					this.Data[q] = (Byte)rand.Next(0, 255);
				}
				
			}
			else
			{
				this.Data = null;
			}	
		}
	}
	/// <summary>
	/// Read response whose status is a nested RcWithInnerError_SR message rather than a bare enum.
	/// The status therefore writes its own bracketed text instead of a single hex token before the
	/// payload flag.
	/// </summary>
	public class DssRepositoryReadObjectRspV2_SR : BaseSerializable
	{
	
		public RcWithInnerError_SR ReadStatus { get; protected set; }
		
		public Byte[] Data { get; protected set; }
		
		public DssRepositoryReadObjectRspV2_SR()
		{
			// The status object is created here so that Serialize, CompareTo, GetHashCode,
			// ToString and SetRandom can call into it.
			this.ReadStatus = new RcWithInnerError_SR();
			this.Data = null;
		}
		
		public DssRepositoryReadObjectRspV2_SR(
			RcWithInnerError_SR readStatus,
			Byte[] data
		) {
			this.ReadStatus = readStatus;
			this.Data = data;
		}
	
		public override void Serialize(System.IO.StreamWriter s)
		{
			s.Write("<");
			
			// ReadStatus
			this.ReadStatus.Serialize(s);
					
			// Data
			bool notNull0 = (this.Data != null);
			s.Write(string.Format("<{0:X}>", (notNull0 ? 1 : 0)));
			if (notNull0)
			{
				s.Write("[");
				s.Write(string.Format("<{0:X}>", this.Data.Length));
				SerializeByteArray(s, this.Data);
				s.Write("]");
			}
			
			s.Write(">");
		}
		
		public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
		{
			var readChar = new char[2];
			s.Read(readChar, 0, 1);
			
			if (readChar[0] == containerEndChar)
			{
				return false;
			}
			if (readChar[0] != '<')
			{
				throw new System.FormatException("class serialization does not start with '<'");
			}
			// A fresh status object is assigned before it parses, so the earlier status is dropped
			// even if the read then throws.
			this.ReadStatus = new RcWithInnerError_SR();
			this.ReadStatus.Deserialize(s, '*');
			
			
			int DataLength;
			DeserializeInt(s, '*', out DataLength);
			if (DataLength != 0)
			{
				this.Data = new Byte[0];
				s.Read(readChar, 0, 1);
				
				if (readChar[0] != '[')
				{
					throw new System.FormatException("List serialization does not start with '['");
				}
				int tD3;
				bool success3 = DeserializeInt(s, ']', out tD3);
				if (!success3)
				{
					throw new System.Exception("Unexpected byte array length format");
				}
				if (tD3 < 0 || (s.BaseStream.CanSeek && tD3 > s.BaseStream.Length))
				{
					throw new System.FormatException("Byte array length out of range");
				}
				this.Data = new Byte[tD3];
				DeserializeToByteArray(s, this.Data);
				s.Read(readChar, 0, 1);
				if (readChar[0] != ']')
				{
					throw new System.FormatException("List serialization does not end with ']'");
				}
				
			}
			
			s.Read(readChar, 0, 1);
			if (readChar[0] != '>')
			{
				throw new System.FormatException("class serialization does not end with '>'");
			}
			
			return true;
		}
		
		public override void Deserialize(System.IO.StreamReader s)
		{
			var success = this.Deserialize(s, '*');
			if (!success)
			{
				throw new System.FormatException("main class deserialization failed");
			}
		}
		
		/// <summary>
		/// Status order comes from RcWithInnerError_SR.CompareTo, and the payload rules follow as
		/// in the other responses.
		/// </summary>
		public override int CompareTo(Object o)
		{
			int res;
			var other = ((DssRepositoryReadObjectRspV2_SR)o);
			// ReadStatus
			res = this.ReadStatus.CompareTo(other.ReadStatus);
			if (0 != res)
			{
				return res;
			}
			
			// Data
			bool notNull0 = (this.Data == null);
			bool notNullOther0 = (other.Data == null);
			res = notNull0.CompareTo(notNullOther0);
			if (0 != res)
			{
				return res;
			}
			if (!notNull0)
			{
				if (this.Data.Length != other.Data.Length)
				{
					return this.Data.Length - other.Data.Length;
				}
				
				for (int i3 = 0; i3 < this.Data.Length; i3++)
				{
					res = this.Data[i3].CompareTo(other.Data[i3]);
					if (0 != res)
					{
						return res;
					}			
				}
			}
			return 0;
		}

		public override bool Equals(object obj)
		{
			if (null == obj || this.GetType() != obj.GetType())
			{
				return false;
			}
			return 0 == this.CompareTo(obj);
		}
		
			
		public override int GetHashCode()
		{
			return 0 + this.ReadStatus.GetHashCode() + (this.Data == null ? 0 : System.Linq.Enumerable.Aggregate(this.Data, 17, (h, b) => unchecked(h * 31 + b)));
		}
		
		public override string ToString()
		{
			System.Text.StringBuilder s = new System.Text.StringBuilder();

			s.Append("<");
			
			// ReadStatus
			s.Append("ReadStatus=");
			s.Append(this.ReadStatus.ToString());
			s.Append(" ");
			// Data
			s.Append("Data=");
			if (this.Data == null)
			{
				s.Append("NA");
			}
			else
			{
				s.Append(this.Data.ToString());
			}
			s.Append(" ");
			s.Append(">");
			return s.ToString();
		}
		
		/// <summary>
		/// Randomizes the existing status object in place, then the payload.
		/// </summary>
		public override void SetRandom(System.Random rand)
		{
			// ReadStatus
			this.ReadStatus.SetRandom(rand);
		
			// Data
			var notNull0 = rand.Next(0, System.Int32.MaxValue) % 2 != 0;
			if (notNull0)
			{
				this.Data = new Byte[0];
				int length3 = rand.Next(0, 1000);
				this.Data = new Byte[length3];
				for (int q = 0; q < length3; q++)
				{
					this.Data[q] = (Byte)rand.Next(0, 255);
				}
				
			}
			else
			{
				this.Data = null;
			}	
		}
	}
	/// <summary>
	/// Progress snapshot for one porter: an id, an object state and four unsigned 64-bit counters,
	/// written as six '&lt;hex&gt;' tokens inside '&lt;' and '&gt;'.
	/// </summary>
	public class PorterStatus_SR : BaseSerializable
	{
	
		public UInt64 PorterId { get; protected set; }
		
		public ObjectState_SR ObjectState { get; protected set; }
		
		public UInt64 OffsetBytes { get; protected set; }
		
		public UInt64 TotalBytes { get; protected set; }
		
		public UInt64 ProcessedBytes { get; protected set; }
		
		public UInt64 PorterBlocksRetries { get; protected set; }
		
		public PorterStatus_SR()
		{
			this.PorterId = 0;
			this.ObjectState = ObjectState_SR.OBJECT_STATE__NOT_EXIST;
			this.OffsetBytes = 0;
			this.TotalBytes = 0;
			this.ProcessedBytes = 0;
			this.PorterBlocksRetries = 0;
		}
		
		public PorterStatus_SR(
			UInt64 porterId,
			ObjectState_SR objectState,
			UInt64 offsetBytes,
			UInt64 totalBytes,
			UInt64 processedBytes,
			UInt64 porterBlocksRetries
		) {
			this.PorterId = porterId;
			this.ObjectState = objectState;
			this.OffsetBytes = offsetBytes;
			this.TotalBytes = totalBytes;
			this.ProcessedBytes = processedBytes;
			this.PorterBlocksRetries = porterBlocksRetries;
		}
	
		/// <summary>
		/// For example, id 255, state value 2, offset 0, total 4096, processed 1024 and retries 3
		/// write '&lt;&lt;FF&gt;&lt;2&gt;&lt;0&gt;&lt;1000&gt;&lt;400&gt;&lt;3&gt;&gt;'.
		/// </summary>
		public override void Serialize(System.IO.StreamWriter s)
		{
			s.Write("<");
			
			// PorterId
			s.Write(string.Format("<{0:X}>", this.PorterId));
					
			// ObjectState
			s.Write(string.Format("<{0:X}>", (int)this.ObjectState));
					
			// OffsetBytes
			s.Write(string.Format("<{0:X}>", this.OffsetBytes));
					
			// TotalBytes
			s.Write(string.Format("<{0:X}>", this.TotalBytes));
					
			// ProcessedBytes
			s.Write(string.Format("<{0:X}>", this.ProcessedBytes));
					
			// PorterBlocksRetries
			s.Write(string.Format("<{0:X}>", this.PorterBlocksRetries));
					
			s.Write(">");
		}
		
		/// <summary>
		/// Reads the six tokens in write order. The counters go through DeserializeUlong and the
		/// state through DeserializeEnum, matching the unsigned hex and the int cast that Serialize
		/// uses.
		/// </summary>
		public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
		{
			var readChar = new char[2];
			s.Read(readChar, 0, 1);
			
			if (readChar[0] == containerEndChar)
			{
				return false;
			}
			if (readChar[0] != '<')
			{
				throw new System.FormatException("class serialization does not start with '<'");
			}
			
			// Each zero initial value is always overwritten, because the out argument must be
			// assigned by the callee.
			UInt64 PorterId = 0;
			DeserializeUlong(s, '*', out PorterId);
			this.PorterId = PorterId;
			
			ObjectState_SR ObjectState = ObjectState_SR.OBJECT_STATE__NOT_EXIST;
			DeserializeEnum<ObjectState_SR>(s, '*', out ObjectState);
			this.ObjectState = ObjectState;
			
			UInt64 OffsetBytes = 0;
			DeserializeUlong(s, '*', out OffsetBytes);
			this.OffsetBytes = OffsetBytes;
			
			UInt64 TotalBytes = 0;
			DeserializeUlong(s, '*', out TotalBytes);
			this.TotalBytes = TotalBytes;
			
			UInt64 ProcessedBytes = 0;
			DeserializeUlong(s, '*', out ProcessedBytes);
			this.ProcessedBytes = ProcessedBytes;
			
			UInt64 PorterBlocksRetries = 0;
			DeserializeUlong(s, '*', out PorterBlocksRetries);
			this.PorterBlocksRetries = PorterBlocksRetries;
			
			s.Read(readChar, 0, 1);
			if (readChar[0] != '>')
			{
				throw new System.FormatException("class serialization does not end with '>'");
			}
			
			return true;
		}
		
		public override void Deserialize(System.IO.StreamReader s)
		{
			var success = this.Deserialize(s, '*');
			if (!success)
			{
				throw new System.FormatException("main class deserialization failed");
			}
		}
		
		/// <summary>
		/// Compares the six fields lexicographically in declaration order. UInt64.CompareTo returns
		/// -1, 0 or 1, so these wide values are compared without subtraction.
		/// </summary>
		public override int CompareTo(Object o)
		{
			int res;
			var other = ((PorterStatus_SR)o);
			// PorterId
			res = this.PorterId.CompareTo(other.PorterId);
			if (0 != res)
			{
				return res;
			}
			// ObjectState
			res = this.ObjectState.CompareTo(other.ObjectState);
			if (0 != res)
			{
				return res;
			}
			// OffsetBytes
			res = this.OffsetBytes.CompareTo(other.OffsetBytes);
			if (0 != res)
			{
				return res;
			}
			// TotalBytes
			res = this.TotalBytes.CompareTo(other.TotalBytes);
			if (0 != res)
			{
				return res;
			}
			// ProcessedBytes
			res = this.ProcessedBytes.CompareTo(other.ProcessedBytes);
			if (0 != res)
			{
				return res;
			}
			// PorterBlocksRetries
			res = this.PorterBlocksRetries.CompareTo(other.PorterBlocksRetries);
			if (0 != res)
			{
				return res;
			}
			return 0;
		}

		public override bool Equals(object obj)
		{
			if (null == obj || this.GetType() != obj.GetType())
			{
				return false;
			}
			return 0 == this.CompareTo(obj);
		}
		
			
		public override int GetHashCode()
		{
			// Sums the six field hashes, so equal snapshots hash alike. Because addition ignores
			// order, swapping offset and total gives the same hash.
			return 0 + this.PorterId.GetHashCode() + this.ObjectState.GetHashCode() + this.OffsetBytes.GetHashCode() + this.TotalBytes.GetHashCode() + this.ProcessedBytes.GetHashCode() + this.PorterBlocksRetries.GetHashCode();
		}
		
		public override string ToString()
		{
			System.Text.StringBuilder s = new System.Text.StringBuilder();

			s.Append("<");
			
			// PorterId
			s.Append("PorterId=");
			s.Append(this.PorterId.ToString());
			s.Append(" ");
			// ObjectState
			s.Append("ObjectState=");
			s.Append(this.ObjectState.ToString());
			s.Append(" ");
			// OffsetBytes
			s.Append("OffsetBytes=");
			s.Append(this.OffsetBytes.ToString());
			s.Append(" ");
			// TotalBytes
			s.Append("TotalBytes=");
			s.Append(this.TotalBytes.ToString());
			s.Append(" ");
			// ProcessedBytes
			s.Append("ProcessedBytes=");
			s.Append(this.ProcessedBytes.ToString());
			s.Append(" ");
			// PorterBlocksRetries
			s.Append("PorterBlocksRetries=");
			s.Append(this.PorterBlocksRetries.ToString());
			s.Append(" ");
			s.Append(">");
			return s.ToString();
		}
		
		/// <summary>
		/// NextUInt64 supplies every counter. The state is any value from 0 to 99 cast to
		/// ObjectState_SR, whether or not it is named.
		/// </summary>
		public override void SetRandom(System.Random rand)
		{
			// PorterId
			this.PorterId = NextUInt64(rand);
		
			// ObjectState
			this.ObjectState = (ObjectState_SR)rand.Next(0, 100);
		
			// OffsetBytes
			this.OffsetBytes = NextUInt64(rand);
		
			// TotalBytes
			this.TotalBytes = NextUInt64(rand);
		
			// ProcessedBytes
			this.ProcessedBytes = NextUInt64(rand);
		
			// PorterBlocksRetries
			this.PorterBlocksRetries = NextUInt64(rand);
		}
	}
	/// <summary>
	/// Holds the same six fields as PorterStatus_SR plus a nested DssError_SR. Its text shares
	/// PorterStatus_SR's prefix, but the error's own bracketed text comes after the retries token
	/// and before the closing '&gt;'.
	/// </summary>
	public class PorterStatusV2_SR : BaseSerializable
	{
	
		public UInt64 PorterId { get; protected set; }
		
		public ObjectState_SR ObjectState { get; protected set; }
		
		public UInt64 OffsetBytes { get; protected set; }
		
		public UInt64 TotalBytes { get; protected set; }
		
		public UInt64 ProcessedBytes { get; protected set; }
		
		public UInt64 PorterBlocksRetries { get; protected set; }
		
		/// <summary>
		/// The parameterless constructor creates an empty error, so the Serialize, CompareTo,
		/// GetHashCode, ToString and SetRandom calls into it have an object to use.
		/// </summary>
		public DssError_SR CurrentError { get; protected set; }
		
		public PorterStatusV2_SR()
		{
			this.PorterId = 0;
			this.ObjectState = ObjectState_SR.OBJECT_STATE__NOT_EXIST;
			this.OffsetBytes = 0;
			this.TotalBytes = 0;
			this.ProcessedBytes = 0;
			this.PorterBlocksRetries = 0;
			this.CurrentError = new DssError_SR();
		}
		
		public PorterStatusV2_SR(
			UInt64 porterId,
			ObjectState_SR objectState,
			UInt64 offsetBytes,
			UInt64 totalBytes,
			UInt64 processedBytes,
			UInt64 porterBlocksRetries,
			DssError_SR currentError
		) {
			this.PorterId = porterId;
			this.ObjectState = objectState;
			this.OffsetBytes = offsetBytes;
			this.TotalBytes = totalBytes;
			this.ProcessedBytes = processedBytes;
			this.PorterBlocksRetries = porterBlocksRetries;
			this.CurrentError = currentError;
		}
	
		/// <summary>
		/// Writes the six tokens exactly as PorterStatus_SR does, then lets the error write itself,
		/// so the error's text is last inside the outer brackets.
		/// </summary>
		public override void Serialize(System.IO.StreamWriter s)
		{
			s.Write("<");
			
			// PorterId
			s.Write(string.Format("<{0:X}>", this.PorterId));
					
			// ObjectState
			s.Write(string.Format("<{0:X}>", (int)this.ObjectState));
					
			// OffsetBytes
			s.Write(string.Format("<{0:X}>", this.OffsetBytes));
					
			// TotalBytes
			s.Write(string.Format("<{0:X}>", this.TotalBytes));
					
			// ProcessedBytes
			s.Write(string.Format("<{0:X}>", this.ProcessedBytes));
					
			// PorterBlocksRetries
			s.Write(string.Format("<{0:X}>", this.PorterBlocksRetries));
					
			// CurrentError
			this.CurrentError.Serialize(s);
					
			s.Write(">");
		}
		
		/// <summary>
		/// Reads the six tokens in the same order and with the same helpers as PorterStatus_SR. The
		/// nested error then has to parse before the closing '&gt;' is checked.
		/// </summary>
		public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
		{
			var readChar = new char[2];
			s.Read(readChar, 0, 1);
			
			if (readChar[0] == containerEndChar)
			{
				return false;
			}
			if (readChar[0] != '<')
			{
				throw new System.FormatException("class serialization does not start with '<'");
			}
			
			UInt64 PorterId = 0;
			DeserializeUlong(s, '*', out PorterId);
			this.PorterId = PorterId;
			
			ObjectState_SR ObjectState = ObjectState_SR.OBJECT_STATE__NOT_EXIST;
			DeserializeEnum<ObjectState_SR>(s, '*', out ObjectState);
			this.ObjectState = ObjectState;
			
			UInt64 OffsetBytes = 0;
			DeserializeUlong(s, '*', out OffsetBytes);
			this.OffsetBytes = OffsetBytes;
			
			UInt64 TotalBytes = 0;
			DeserializeUlong(s, '*', out TotalBytes);
			this.TotalBytes = TotalBytes;
			
			UInt64 ProcessedBytes = 0;
			DeserializeUlong(s, '*', out ProcessedBytes);
			this.ProcessedBytes = ProcessedBytes;
			
			UInt64 PorterBlocksRetries = 0;
			DeserializeUlong(s, '*', out PorterBlocksRetries);
			this.PorterBlocksRetries = PorterBlocksRetries;
			
			// A new error object replaces the old one before it parses, so the previous error is
			// dropped even if the read then throws.
			this.CurrentError = new DssError_SR();
			this.CurrentError.Deserialize(s, '*');
			
			s.Read(readChar, 0, 1);
			if (readChar[0] != '>')
			{
				throw new System.FormatException("class serialization does not end with '>'");
			}
			
			return true;
		}
		
		public override void Deserialize(System.IO.StreamReader s)
		{
			var success = this.Deserialize(s, '*');
			if (!success)
			{
				throw new System.FormatException("main class deserialization failed");
			}
		}
		
		/// <summary>
		/// Uses the same field order as PorterStatus_SR, with the error compared last through its
		/// own CompareTo, so it only decides between snapshots whose counters all match.
		/// </summary>
		public override int CompareTo(Object o)
		{
			int res;
			var other = ((PorterStatusV2_SR)o);
			// PorterId
			res = this.PorterId.CompareTo(other.PorterId);
			if (0 != res)
			{
				return res;
			}
			// ObjectState
			res = this.ObjectState.CompareTo(other.ObjectState);
			if (0 != res)
			{
				return res;
			}
			// OffsetBytes
			res = this.OffsetBytes.CompareTo(other.OffsetBytes);
			if (0 != res)
			{
				return res;
			}
			// TotalBytes
			res = this.TotalBytes.CompareTo(other.TotalBytes);
			if (0 != res)
			{
				return res;
			}
			// ProcessedBytes
			res = this.ProcessedBytes.CompareTo(other.ProcessedBytes);
			if (0 != res)
			{
				return res;
			}
			// PorterBlocksRetries
			res = this.PorterBlocksRetries.CompareTo(other.PorterBlocksRetries);
			if (0 != res)
			{
				return res;
			}
			// CurrentError
			res = this.CurrentError.CompareTo(other.CurrentError);
			if (0 != res)
			{
				return res;
			}
			return 0;
		}

		public override bool Equals(object obj)
		{
			if (null == obj || this.GetType() != obj.GetType())
			{
				return false;
			}
			return 0 == this.CompareTo(obj);
		}
		
			
		public override int GetHashCode()
		{
			// Adds the error's hash to the six field hashes, so equal snapshots, including equal
			// errors, hash alike.
			return 0 + this.PorterId.GetHashCode() + this.ObjectState.GetHashCode() + this.OffsetBytes.GetHashCode() + this.TotalBytes.GetHashCode() + this.ProcessedBytes.GetHashCode() + this.PorterBlocksRetries.GetHashCode() + this.CurrentError.GetHashCode();
		}
		
		public override string ToString()
		{
			System.Text.StringBuilder s = new System.Text.StringBuilder();

			s.Append("<");
			
			// PorterId
			s.Append("PorterId=");
			s.Append(this.PorterId.ToString());
			s.Append(" ");
			// ObjectState
			s.Append("ObjectState=");
			s.Append(this.ObjectState.ToString());
			s.Append(" ");
			// OffsetBytes
			s.Append("OffsetBytes=");
			s.Append(this.OffsetBytes.ToString());
			s.Append(" ");
			// TotalBytes
			s.Append("TotalBytes=");
			s.Append(this.TotalBytes.ToString());
			s.Append(" ");
			// ProcessedBytes
			s.Append("ProcessedBytes=");
			s.Append(this.ProcessedBytes.ToString());
			s.Append(" ");
			// PorterBlocksRetries
			s.Append("PorterBlocksRetries=");
			s.Append(this.PorterBlocksRetries.ToString());
			s.Append(" ");
			// CurrentError
			s.Append("CurrentError=");
			s.Append(this.CurrentError.ToString());
			s.Append(" ");
			s.Append(">");
			return s.ToString();
		}
		
		/// <summary>
		/// Randomizes the counters and state as PorterStatus_SR does, then the existing error
		/// object in place.
		/// </summary>
		public override void SetRandom(System.Random rand)
		{
			// PorterId
			this.PorterId = NextUInt64(rand);
		
			// ObjectState
			this.ObjectState = (ObjectState_SR)rand.Next(0, 100);
		
			// OffsetBytes
			this.OffsetBytes = NextUInt64(rand);
		
			// TotalBytes
			this.TotalBytes = NextUInt64(rand);
		
			// ProcessedBytes
			this.ProcessedBytes = NextUInt64(rand);
		
			// PorterBlocksRetries
			this.PorterBlocksRetries = NextUInt64(rand);
		
			// CurrentError
			this.CurrentError.SetRandom(rand);
		}
	}
}
