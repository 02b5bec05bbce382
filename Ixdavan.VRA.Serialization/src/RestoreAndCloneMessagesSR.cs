/*
 * Turns message objects to and from a bracketed hexadecimal text form and gives them a
 * field-by-field ordering, equality, hashing, display text and random filling. Every class writes
 * '<', then each scalar as '<HEX>' and each nested object or list in field order, then '>', and
 * its reader takes the same tokens in the same order, so a change on one side must be matched on
 * the other. The two-argument Deserialize returns false when its first character equals the
 * caller's end marker, which is how list readers find the closing ']'. The one-argument overload
 * passes '*' and turns false into a FormatException. Equals is built on CompareTo, which compares
 * fields in serialization order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
	/// <summary>
	/// Carries a volume identifier, a block offset, a block count and a raw byte payload; LenBlocks
	/// is stored and sent as given and is not compared with Data.Length.
	/// </summary>
	public class WriteRestore_SR : BaseSerializable
	{
		/// <summary>
		/// Setters are protected, so code outside this class and its subclasses sets values only
		/// through the constructors, Deserialize or SetRandom.
		/// </summary>
		public UInt64 RestoreVolumeIdentifier { get; protected set; }
		public UInt64 OffsetBlocks { get; protected set; }
		public UInt32 LenBlocks { get; protected set; }
		/// <summary>
		/// The four-argument constructor stores the caller's array itself, without copying, so
		/// later changes to that array show up here.
		/// </summary>
		public byte[] Data { get; protected set; }

		/// <summary>
		/// Starts with zeros and an empty payload, which serializes as
		/// '&lt;&lt;0&gt;&lt;0&gt;&lt;0&gt;[&lt;0&gt;' followed by SerializeByteArray's output for
		/// no bytes and then ']&gt;'.
		/// </summary>
		public WriteRestore_SR()
		{
			this.RestoreVolumeIdentifier = 0;
			this.OffsetBlocks = 0;
			this.LenBlocks = 0;
			this.Data = new byte[0];
		}
		
		public WriteRestore_SR(UInt64 restoreVolumeIdentifier, UInt64 offsetBlocks, UInt32 lenBlocks, byte[] data)
		{
			this.RestoreVolumeIdentifier = restoreVolumeIdentifier;
			this.OffsetBlocks = offsetBlocks;
			this.LenBlocks = lenBlocks;
			this.Data = data;
		}

		/// <summary>
		/// For identifier 0x1A, offset 16, block count 2 and a 3-byte payload the output begins
		/// '&lt;&lt;1A&gt;&lt;10&gt;&lt;2&gt;[&lt;3&gt;', then the payload as written by
		/// SerializeByteArray, then ']&gt;'; numbers are uppercase hex with no prefix.
		/// </summary>
		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			s.Write(string.Format("<{0:X}>", this.RestoreVolumeIdentifier));
			s.Write(string.Format("<{0:X}>", this.OffsetBlocks));
			s.Write(string.Format("<{0:X}>", this.LenBlocks));
			s.Write("[");
			// The byte count goes ahead of the payload so the reader can size the array before
			// filling it.
			s.Write(string.Format("<{0:X}>", this.Data.Length));
			BaseSerializable.SerializeByteArray(s, this.Data);
			s.Write("]");
			s.Write(">");
		}

		/// <summary>
		/// Properties are assigned as soon as each token is parsed, so an exception part way
		/// through leaves the earlier properties already overwritten.
		/// </summary>
		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			char[] charBuf = new char[2];
			// At end of stream Read returns 0 and leaves charBuf[0] as '\0', which fails the '<'
			// check and throws instead of returning false.
			s.Read(charBuf, 0, 1);
			if (charBuf[0] == containerEndChar)
				return false;
			if (charBuf[0] != '<') throw new System.FormatException("class serialization does not start with '<'");

			UInt64 RestoreVolumeIdentifierTemp = 0;
			BaseSerializable.DeserializeUlong(s, '*', out RestoreVolumeIdentifierTemp);
			this.RestoreVolumeIdentifier = RestoreVolumeIdentifierTemp;

			UInt64 OffsetBlocksTemp = 0;
			BaseSerializable.DeserializeUlong(s, '*', out OffsetBlocksTemp);
			this.OffsetBlocks = OffsetBlocksTemp;

			UInt32 LenBlocksTemp = 0;
			BaseSerializable.DeserializeUint(s, '*', out LenBlocksTemp);
			this.LenBlocks = LenBlocksTemp;

			//deserialize list Data
			s.Read(charBuf, 0, 1);
			if (charBuf[0] != '[') throw new System.FormatException("List serialization does not start with '['");
			int dataByteArraySize;
			// A false result from DeserializeInt, read with ']' as its end marker, is reported as
			// a plain Exception rather than a FormatException.
			if (!BaseSerializable.DeserializeInt(s, ']', out dataByteArraySize)) throw new System.Exception("Unexpected byte array length format");
			// Rejects a negative count and, on a seekable stream, any count above the stream's
			// total length before allocating; e.g. a count of 7FFFFFFF in a 100-character stream
			// throws here instead of asking for about 2 GB. An unseekable stream gets only the
			// negative check.
			if (dataByteArraySize < 0 || (s.BaseStream.CanSeek && dataByteArraySize > s.BaseStream.Length))
				throw new System.FormatException("Byte array length out of range");
			this.Data = new byte[dataByteArraySize];
			BaseSerializable.DeserializeToByteArray(s, this.Data);
			// Each closing mark is read as exactly one character, so whitespace or any extra
			// character between tokens fails these checks.
			s.Read(charBuf, 0, 1);
			if (charBuf[0] != ']') throw new System.FormatException("List serialization does not end with ']'");


			s.Read(charBuf, 0, 1);
			if (charBuf[0] != '>') throw new System.FormatException("class serialization does not end with '>'");


			return true;
		}
		/// <summary>
		/// Deserialize(s, '*') returns false only when the first character read is '*'; every other
		/// malformed input throws inside that call.
		/// </summary>
		public override void Deserialize(StreamReader s)
		{
			bool res = Deserialize(s, '*');
			if (!res)
				throw new System.FormatException("main class deserialization failed");
		}

		/// <summary>
		/// Orders by identifier, then offset, then block count, then payload, where a shorter
		/// payload sorts first whatever its content and equal lengths compare byte by byte; e.g.
		/// [5] sorts before [0,0]. The cast throws InvalidCastException when o is another type.
		/// </summary>
		public override int CompareTo(object o)
		{
			WriteRestore_SR other = (WriteRestore_SR)o;
			int res;

			res = this.RestoreVolumeIdentifier.CompareTo(other.RestoreVolumeIdentifier);
			if (res != 0) return res;

			res = this.OffsetBlocks.CompareTo(other.OffsetBlocks);
			if (res != 0) return res;

			res = this.LenBlocks.CompareTo(other.LenBlocks);
			if (res != 0) return res;

			if (this.Data.Length != other.Data.Length)
				return this.Data.Length - other.Data.Length;
			for (int i = 0; i < this.Data.Length; i++)
			{
				res = this.Data[i].CompareTo(other.Data[i]);
				if (res != 0) return res;
			}

			return 0;
		}

		public override bool Equals(object obj)
		{
			// The exact-type check runs first, so CompareTo's cast never meets an unrelated or
			// derived type through Equals.
			if (obj == null || this.GetType() != obj.GetType())
				return false;

			return (0 == CompareTo(obj));
		}
		/// <summary>
		/// Sums the field hashes, so equal objects, which share all field values, hash alike;
		/// payload bytes add up without regard to position, so [1,2] and [2,1] give the same hash.
		/// </summary>
		public override int GetHashCode()
		{
			int result = 0;
			result = result + this.RestoreVolumeIdentifier.GetHashCode();
			result = result + this.OffsetBlocks.GetHashCode();
			result = result + this.LenBlocks.GetHashCode();
			foreach (byte b in this.Data) result = result + b.GetHashCode();
			return result;
		}

		public override string ToString()
		{
			StringBuilder strBuilder = new StringBuilder();
			strBuilder.Append("<");

			strBuilder.Append("RestoreVolumeIdentifier=");
			strBuilder.Append(RestoreVolumeIdentifier.ToString());
			strBuilder.Append(" ");
			strBuilder.Append("OffsetBlocks=");
			strBuilder.Append(OffsetBlocks.ToString());
			strBuilder.Append(" ");
			strBuilder.Append("LenBlocks=");
			strBuilder.Append(LenBlocks.ToString());
			strBuilder.Append(" ");
			strBuilder.Append("Data=");
			// byte[] does not override ToString, so this appends the type name System.Byte[]
			// rather than the payload bytes.
			strBuilder.Append(Data.ToString());
			strBuilder.Append(" ");

			strBuilder.Append(">");
			return strBuilder.ToString();
		}

		/// <summary>
		/// Payload length is 0 to 999 and each byte 0 to 254, since Random.Next excludes its upper
		/// bound; LenBlocks is drawn separately and has no tie to that length.
		/// </summary>
		public override void SetRandom(System.Random rand)
		{
			RestoreVolumeIdentifier = BaseSerializable.NextUInt64(rand);
			OffsetBlocks = BaseSerializable.NextUInt64(rand);
			LenBlocks = BaseSerializable.NextUInt32(rand);
			int DataCount = rand.Next(0, 1000);
			Data = new byte[DataCount];
			for (int j = 0; j < DataCount; j++)
			{
				Data[j] = (byte)rand.Next(0, 255);
			}
		}
	} //class WriteRestore

	/// <summary>
	/// Pairs a volume identifier with a nested DiskLocationParams_SR and a ReturnCode_SR status; it
	/// is also the element type of QueryAllRestoresRsp_SR's list.
	/// </summary>
	public class RestoreInfo_SR : BaseSerializable
	{
		public UInt64 RestoreVolumeIdentifier { get; protected set; }
		public DiskLocationParams_SR Dlp { get; protected set; }
		public ReturnCode_SR VolumeMonitorStatus { get; protected set; }

		public RestoreInfo_SR()
		{
			this.RestoreVolumeIdentifier = 0;
			this.Dlp = new DiskLocationParams_SR();
			this.VolumeMonitorStatus = ReturnCode_SR.RC__SUCCESS;
		}
		
		public RestoreInfo_SR(UInt64 restoreVolumeIdentifier, DiskLocationParams_SR dlp, ReturnCode_SR volumeMonitorStatus)
		{
			this.RestoreVolumeIdentifier = restoreVolumeIdentifier;
			this.Dlp = dlp;
			this.VolumeMonitorStatus = volumeMonitorStatus;
		}

		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			s.Write(string.Format("<{0:X}>", this.RestoreVolumeIdentifier));
			// The nested object's own Serialize output sits between the identifier and the status
			// token, and Deserialize hands the reader to DiskLocationParams_SR at that same point.
			this.Dlp.Serialize(s);
			// The status is written as its underlying int in hex and read back with
			// DeserializeEnum.
			s.Write(string.Format("<{0:X}>", (int)this.VolumeMonitorStatus));
			s.Write(">");
		}

		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			char[] charBuf = new char[2];
			s.Read(charBuf, 0, 1);
			// As a list element this is called with ']' as containerEndChar; reading ']' here both
			// ends the list and consumes that character for the list reader.
			if (charBuf[0] == containerEndChar)
				return false;
			if (charBuf[0] != '<') throw new System.FormatException("class serialization does not start with '<'");

			UInt64 RestoreVolumeIdentifierTemp = 0;
			BaseSerializable.DeserializeUlong(s, '*', out RestoreVolumeIdentifierTemp);
			this.RestoreVolumeIdentifier = RestoreVolumeIdentifierTemp;

			DiskLocationParams_SR DlpTemp = new DiskLocationParams_SR();
			// A fresh DiskLocationParams_SR is parsed and only then swapped in, so an exception
			// inside it leaves the previous Dlp in place.
			DlpTemp.Deserialize(s, '*');
			this.Dlp = DlpTemp;

			ReturnCode_SR VolumeMonitorStatusTemp = ReturnCode_SR.RC__SUCCESS;
			BaseSerializable.DeserializeEnum(s, '*', out VolumeMonitorStatusTemp);
			this.VolumeMonitorStatus = VolumeMonitorStatusTemp;

			s.Read(charBuf, 0, 1);
			if (charBuf[0] != '>') throw new System.FormatException("class serialization does not end with '>'");


			return true;
		}
		public override void Deserialize(StreamReader s)
		{
			bool res = Deserialize(s, '*');
			if (!res)
				throw new System.FormatException("main class deserialization failed");
		}

		/// <summary>
		/// Compares identifier, then Dlp through its own CompareTo, then status by underlying enum
		/// value.
		/// </summary>
		public override int CompareTo(object o)
		{
			RestoreInfo_SR other = (RestoreInfo_SR)o;
			int res;

			res = this.RestoreVolumeIdentifier.CompareTo(other.RestoreVolumeIdentifier);
			if (res != 0) return res;

			res = this.Dlp.CompareTo(other.Dlp);
			if (res != 0) return res;

			res = this.VolumeMonitorStatus.CompareTo(other.VolumeMonitorStatus);
			if (res != 0) return res;

			return 0;
		}

		public override bool Equals(object obj)
		{
			if (obj == null || this.GetType() != obj.GetType())
				return false;

			return (0 == CompareTo(obj));
		}
		/// <summary>
		/// For Equals and the hash to agree, DiskLocationParams_SR.GetHashCode must give equal
		/// hashes whenever its CompareTo returns 0.
		/// </summary>
		public override int GetHashCode()
		{
			int result = 0;
			result = result + this.RestoreVolumeIdentifier.GetHashCode();
			result = result + this.Dlp.GetHashCode();
			result = result + this.VolumeMonitorStatus.GetHashCode();
			return result;
		}

		public override string ToString()
		{
			StringBuilder strBuilder = new StringBuilder();
			strBuilder.Append("<");

			strBuilder.Append("RestoreVolumeIdentifier=");
			strBuilder.Append(RestoreVolumeIdentifier.ToString());
			strBuilder.Append(" ");
			strBuilder.Append("Dlp=");
			strBuilder.Append(Dlp.ToString());
			strBuilder.Append(" ");
			strBuilder.Append("VolumeMonitorStatus=");
			strBuilder.Append(VolumeMonitorStatus.ToString());
			strBuilder.Append(" ");

			strBuilder.Append(">");
			return strBuilder.ToString();
		}

		public override void SetRandom(System.Random rand)
		{
			RestoreVolumeIdentifier = BaseSerializable.NextUInt64(rand);
			// Dlp is randomized in place, so the instance made by the constructor is reused.
			Dlp.SetRandom(rand);
			// Random.Next(0, 100) gives 0 to 99, and the cast keeps the number whether or not
			// ReturnCode_SR names a member with that value.
			VolumeMonitorStatus = (ReturnCode_SR)(rand.Next(0, 100));
		}
	} //class RestoreInfo

	/// <summary>
	/// Wraps a list of RestoreInfo_SR entries.
	/// </summary>
	public class QueryAllRestoresRsp_SR : BaseSerializable
	{
		public List<RestoreInfo_SR> RestoresInfo { get; protected set; }

		public QueryAllRestoresRsp_SR()
		{
			this.RestoresInfo = new List<RestoreInfo_SR>();
		}
		
		/// <summary>
		/// Keeps the caller's list reference, so later changes to that list show in this object and
		/// in its serialized form.
		/// </summary>
		public QueryAllRestoresRsp_SR(List<RestoreInfo_SR> restoresInfo)
		{
			this.RestoresInfo = restoresInfo;
		}

		/// <summary>
		/// With two entries the output is '&lt;[' then both entry frames back to back then ']&gt;';
		/// an empty list gives '&lt;[]&gt;'.
		/// </summary>
		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			s.Write("[");
			for (int i = 0; i < this.RestoresInfo.Count; i++)
			{
				this.RestoresInfo[i].Serialize(s);
			}
			s.Write("]");
			s.Write(">");
		}

		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			char[] charBuf = new char[2];
			s.Read(charBuf, 0, 1);
			if (charBuf[0] == containerEndChar)
				return false;
			if (charBuf[0] != '<') throw new System.FormatException("class serialization does not start with '<'");

			// Parsing appends to RestoresInfo, so only an empty list is accepted; an instance
			// already holding entries, such as one filled by SetRandom or built from a non-empty
			// list, throws here.
			if (this.RestoresInfo.Count > 0)
				throw new System.FormatException("RestoresInfo is not empty");

			//deserialize list RestoresInfo
			s.Read(charBuf, 0, 1);
			if (charBuf[0] != '[') throw new System.FormatException("List serialization does not start with '['");
			// Each pass tries one entry with ']' as end marker and stops when the entry reader
			// meets ']'; an entry starting with anything other than '<' or ']' throws inside that
			// reader.
			while (true)
			{
				RestoreInfo_SR tempItem = new RestoreInfo_SR();
				bool res = tempItem.Deserialize(s, ']');
				if (!res)
					break;
				this.RestoresInfo.Add(tempItem);
			}
			// Only '>' is left to read, because the list's ']' was consumed by the entry reader
			// that ended the loop.
			s.Read(charBuf, 0, 1);
			if (charBuf[0] != '>') throw new System.FormatException("class serialization does not end with '>'");


			return true;
		}
		public override void Deserialize(StreamReader s)
		{
			bool res = Deserialize(s, '*');
			if (!res)
				throw new System.FormatException("main class deserialization failed");
		}

		/// <summary>
		/// Shorter lists sort first; equal-length lists compare entry by entry in list order, so
		/// the same entries in another order are unequal.
		/// </summary>
		public override int CompareTo(object o)
		{
			QueryAllRestoresRsp_SR other = (QueryAllRestoresRsp_SR)o;
			int res;

			if (this.RestoresInfo.Count != other.RestoresInfo.Count)
				return this.RestoresInfo.Count - other.RestoresInfo.Count;
			for (int i = 0; i < this.RestoresInfo.Count; i++)
			{
				res = this.RestoresInfo[i].CompareTo(other.RestoresInfo[i]);
				if (res != 0) return res;
			}

			return 0;
		}

		public override bool Equals(object obj)
		{
			if (obj == null || this.GetType() != obj.GetType())
				return false;

			return (0 == CompareTo(obj));
		}
		public override int GetHashCode()
		{
			int result = 0;
			// Null entries add 0 and entry hashes are summed, so reordering entries keeps the hash
			// even though Equals treats the lists as different.
			foreach (RestoreInfo_SR item in this.RestoresInfo) result = result + (item?.GetHashCode() ?? 0);
			return result;
		}

		public override string ToString()
		{
			StringBuilder strBuilder = new StringBuilder();
			strBuilder.Append("<");

			strBuilder.Append("RestoresInfo=");
			strBuilder.Append("[");
			for (int i = 0; i < RestoresInfo.Count; i++)
			{
				// A null entry prints as a lone space, since ?. gives null and concatenating null
				// adds nothing.
				strBuilder.Append(this.RestoresInfo[i]?.ToString() + " ");
			}
			strBuilder.Append("]");
			strBuilder.Append(" ");

			strBuilder.Append(">");
			return strBuilder.ToString();
		}

		/// <summary>
		/// Adds 0 to 999 random entries on top of whatever the list already holds; the list is not
		/// cleared first.
		/// </summary>
		public override void SetRandom(System.Random rand)
		{
			int RestoresInfoCount = rand.Next(0, 1000);
			for (int j = 0; j < RestoresInfoCount; j++)
			{
				RestoreInfo_SR tmpRestoresInfo = new RestoreInfo_SR();
				tmpRestoresInfo.SetRandom(rand);
				this.RestoresInfo.Add(tmpRestoresInfo);
			}
		}
	} //class QueryAllRestoresRsp

	/// <summary>
	/// Carries only a volume identifier; the serialized form is '&lt;&lt;HEX&gt;&gt;', e.g.
	/// identifier 255 gives '&lt;&lt;FF&gt;&gt;'.
	/// </summary>
	public class DestroyRestore_SR : BaseSerializable
	{
		public UInt64 RestoreVolumeIdentifier { get; protected set; }

		public DestroyRestore_SR()
		{
			this.RestoreVolumeIdentifier = 0;
		}
		
		public DestroyRestore_SR(UInt64 restoreVolumeIdentifier)
		{
			this.RestoreVolumeIdentifier = restoreVolumeIdentifier;
		}

		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			s.Write(string.Format("<{0:X}>", this.RestoreVolumeIdentifier));
			s.Write(">");
		}

		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			char[] charBuf = new char[2];
			s.Read(charBuf, 0, 1);
			if (charBuf[0] == containerEndChar)
				return false;
			if (charBuf[0] != '<') throw new System.FormatException("class serialization does not start with '<'");

			UInt64 RestoreVolumeIdentifierTemp = 0;
			BaseSerializable.DeserializeUlong(s, '*', out RestoreVolumeIdentifierTemp);
			this.RestoreVolumeIdentifier = RestoreVolumeIdentifierTemp;

			s.Read(charBuf, 0, 1);
			if (charBuf[0] != '>') throw new System.FormatException("class serialization does not end with '>'");


			return true;
		}
		public override void Deserialize(StreamReader s)
		{
			bool res = Deserialize(s, '*');
			if (!res)
				throw new System.FormatException("main class deserialization failed");
		}

		public override int CompareTo(object o)
		{
			DestroyRestore_SR other = (DestroyRestore_SR)o;
			int res;

			res = this.RestoreVolumeIdentifier.CompareTo(other.RestoreVolumeIdentifier);
			if (res != 0) return res;

			return 0;
		}

		public override bool Equals(object obj)
		{
			if (obj == null || this.GetType() != obj.GetType())
				return false;

			return (0 == CompareTo(obj));
		}
		public override int GetHashCode()
		{
			int result = 0;
			result = result + this.RestoreVolumeIdentifier.GetHashCode();
			return result;
		}

		public override string ToString()
		{
			StringBuilder strBuilder = new StringBuilder();
			strBuilder.Append("<");

			strBuilder.Append("RestoreVolumeIdentifier=");
			strBuilder.Append(RestoreVolumeIdentifier.ToString());
			strBuilder.Append(" ");

			strBuilder.Append(">");
			return strBuilder.ToString();
		}

		public override void SetRandom(System.Random rand)
		{
			RestoreVolumeIdentifier = BaseSerializable.NextUInt64(rand);
		}
	} //class DestroyRestore

	/// <summary>
	/// Carries mirror and checkpoint identifiers, a nested DiskLocationParams_SR, a cloned volume
	/// identifier and a size; the order of these fields fixes both the wire order and the CompareTo
	/// order.
	/// </summary>
	public class CreateClone_SR : BaseSerializable
	{
		public UInt64 MirrorIdentifier { get; protected set; }
		public UInt64 CheckpointIdentifier { get; protected set; }
		public DiskLocationParams_SR Dlp { get; protected set; }
		public UInt64 ClonedVolumeIdentifier { get; protected set; }
		public UInt64 VolumeSizeLb { get; protected set; }

		public CreateClone_SR()
		{
			this.MirrorIdentifier = 0;
			this.CheckpointIdentifier = 0;
			this.Dlp = new DiskLocationParams_SR();
			this.ClonedVolumeIdentifier = 0;
			this.VolumeSizeLb = 0;
		}
		
		public CreateClone_SR(UInt64 mirrorIdentifier, UInt64 checkpointIdentifier, DiskLocationParams_SR dlp, UInt64 clonedVolumeIdentifier, UInt64 volumeSizeLb)
		{
			this.MirrorIdentifier = mirrorIdentifier;
			this.CheckpointIdentifier = checkpointIdentifier;
			this.Dlp = dlp;
			this.ClonedVolumeIdentifier = clonedVolumeIdentifier;
			this.VolumeSizeLb = volumeSizeLb;
		}

		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			s.Write(string.Format("<{0:X}>", this.MirrorIdentifier));
			s.Write(string.Format("<{0:X}>", this.CheckpointIdentifier));
			// The nested object takes the third slot, after the two identifiers, and Deserialize
			// reads it in that slot; moving it on one side alone breaks parsing of every later
			// field.
			this.Dlp.Serialize(s);
			s.Write(string.Format("<{0:X}>", this.ClonedVolumeIdentifier));
			s.Write(string.Format("<{0:X}>", this.VolumeSizeLb));
			s.Write(">");
		}

		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			char[] charBuf = new char[2];
			s.Read(charBuf, 0, 1);
			if (charBuf[0] == containerEndChar)
				return false;
			if (charBuf[0] != '<') throw new System.FormatException("class serialization does not start with '<'");

			UInt64 MirrorIdentifierTemp = 0;
			BaseSerializable.DeserializeUlong(s, '*', out MirrorIdentifierTemp);
			this.MirrorIdentifier = MirrorIdentifierTemp;

			UInt64 CheckpointIdentifierTemp = 0;
			BaseSerializable.DeserializeUlong(s, '*', out CheckpointIdentifierTemp);
			this.CheckpointIdentifier = CheckpointIdentifierTemp;

			DiskLocationParams_SR DlpTemp = new DiskLocationParams_SR();
			DlpTemp.Deserialize(s, '*');
			this.Dlp = DlpTemp;

			UInt64 ClonedVolumeIdentifierTemp = 0;
			BaseSerializable.DeserializeUlong(s, '*', out ClonedVolumeIdentifierTemp);
			this.ClonedVolumeIdentifier = ClonedVolumeIdentifierTemp;

			UInt64 VolumeSizeLbTemp = 0;
			BaseSerializable.DeserializeUlong(s, '*', out VolumeSizeLbTemp);
			this.VolumeSizeLb = VolumeSizeLbTemp;

			s.Read(charBuf, 0, 1);
			if (charBuf[0] != '>') throw new System.FormatException("class serialization does not end with '>'");


			return true;
		}
		public override void Deserialize(StreamReader s)
		{
			bool res = Deserialize(s, '*');
			if (!res)
				throw new System.FormatException("main class deserialization failed");
		}

		/// <summary>
		/// Compares all five fields in serialization order, the nested one through its own
		/// CompareTo, and returns at the first difference.
		/// </summary>
		public override int CompareTo(object o)
		{
			CreateClone_SR other = (CreateClone_SR)o;
			int res;

			res = this.MirrorIdentifier.CompareTo(other.MirrorIdentifier);
			if (res != 0) return res;

			res = this.CheckpointIdentifier.CompareTo(other.CheckpointIdentifier);
			if (res != 0) return res;

			res = this.Dlp.CompareTo(other.Dlp);
			if (res != 0) return res;

			res = this.ClonedVolumeIdentifier.CompareTo(other.ClonedVolumeIdentifier);
			if (res != 0) return res;

			res = this.VolumeSizeLb.CompareTo(other.VolumeSizeLb);
			if (res != 0) return res;

			return 0;
		}

		public override bool Equals(object obj)
		{
			if (obj == null || this.GetType() != obj.GetType())
				return false;

			return (0 == CompareTo(obj));
		}
		public override int GetHashCode()
		{
			int result = 0;
			result = result + this.MirrorIdentifier.GetHashCode();
			result = result + this.CheckpointIdentifier.GetHashCode();
			result = result + this.Dlp.GetHashCode();
			result = result + this.ClonedVolumeIdentifier.GetHashCode();
			result = result + this.VolumeSizeLb.GetHashCode();
			return result;
		}

		public override string ToString()
		{
			StringBuilder strBuilder = new StringBuilder();
			strBuilder.Append("<");

			strBuilder.Append("MirrorIdentifier=");
			strBuilder.Append(MirrorIdentifier.ToString());
			strBuilder.Append(" ");
			strBuilder.Append("CheckpointIdentifier=");
			strBuilder.Append(CheckpointIdentifier.ToString());
			strBuilder.Append(" ");
			strBuilder.Append("Dlp=");
			strBuilder.Append(Dlp.ToString());
			strBuilder.Append(" ");
			strBuilder.Append("ClonedVolumeIdentifier=");
			strBuilder.Append(ClonedVolumeIdentifier.ToString());
			strBuilder.Append(" ");
			strBuilder.Append("VolumeSizeLb=");
			strBuilder.Append(VolumeSizeLb.ToString());
			strBuilder.Append(" ");

			strBuilder.Append(">");
			return strBuilder.ToString();
		}

		public override void SetRandom(System.Random rand)
		{
			MirrorIdentifier = BaseSerializable.NextUInt64(rand);
			CheckpointIdentifier = BaseSerializable.NextUInt64(rand);
			// Randomizes the existing Dlp in place rather than creating a new one.
			Dlp.SetRandom(rand);
			ClonedVolumeIdentifier = BaseSerializable.NextUInt64(rand);
			VolumeSizeLb = BaseSerializable.NextUInt64(rand);
		}
	} //class CreateClone

	/// <summary>
	/// Carries a single mirror identifier in the same '&lt;&lt;HEX&gt;&gt;' layout as
	/// DestroyRestore_SR, so the two serialized forms cannot be told apart from their text alone.
	/// </summary>
	public class DestroyClone_SR : BaseSerializable
	{
		public UInt64 MirrorIdentifier { get; protected set; }

		public DestroyClone_SR()
		{
			this.MirrorIdentifier = 0;
		}
		
		public DestroyClone_SR(UInt64 mirrorIdentifier)
		{
			this.MirrorIdentifier = mirrorIdentifier;
		}

		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			s.Write(string.Format("<{0:X}>", this.MirrorIdentifier));
			s.Write(">");
		}

		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			char[] charBuf = new char[2];
			s.Read(charBuf, 0, 1);
			if (charBuf[0] == containerEndChar)
				return false;
			if (charBuf[0] != '<') throw new System.FormatException("class serialization does not start with '<'");

			UInt64 MirrorIdentifierTemp = 0;
			BaseSerializable.DeserializeUlong(s, '*', out MirrorIdentifierTemp);
			this.MirrorIdentifier = MirrorIdentifierTemp;

			s.Read(charBuf, 0, 1);
			if (charBuf[0] != '>') throw new System.FormatException("class serialization does not end with '>'");


			return true;
		}
		public override void Deserialize(StreamReader s)
		{
			bool res = Deserialize(s, '*');
			if (!res)
				throw new System.FormatException("main class deserialization failed");
		}

		public override int CompareTo(object o)
		{
			DestroyClone_SR other = (DestroyClone_SR)o;
			int res;

			res = this.MirrorIdentifier.CompareTo(other.MirrorIdentifier);
			if (res != 0) return res;

			return 0;
		}

		public override bool Equals(object obj)
		{
			if (obj == null || this.GetType() != obj.GetType())
				return false;

			return (0 == CompareTo(obj));
		}
		public override int GetHashCode()
		{
			int result = 0;
			result = result + this.MirrorIdentifier.GetHashCode();
			return result;
		}

		public override string ToString()
		{
			StringBuilder strBuilder = new StringBuilder();
			strBuilder.Append("<");

			strBuilder.Append("MirrorIdentifier=");
			strBuilder.Append(MirrorIdentifier.ToString());
			strBuilder.Append(" ");

			strBuilder.Append(">");
			return strBuilder.ToString();
		}

		public override void SetRandom(System.Random rand)
		{
			MirrorIdentifier = BaseSerializable.NextUInt64(rand);
		}
	} //class DestroyClone

	/// <summary>
	/// Holds an on/off flag and four int settings, written and read in declaration order.
	/// </summary>
	public class ConfigureIoCongestionControl_SR : BaseSerializable
	{
		public bool IsEnabled { get; protected set; }
		public int BadIoLatencyMs { get; protected set; }
		public int NumBadIosInPeriod { get; protected set; }
		public int PeriodDurationMs { get; protected set; }
		public int NumBadPeriodsForCongested { get; protected set; }

		/// <summary>
		/// Defaults give a disabled configuration with all four settings 0, serialized as
		/// '&lt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&gt;'.
		/// </summary>
		public ConfigureIoCongestionControl_SR()
		{
			this.IsEnabled = false;
			this.BadIoLatencyMs = 0;
			this.NumBadIosInPeriod = 0;
			this.PeriodDurationMs = 0;
			this.NumBadPeriodsForCongested = 0;
		}
		
		public ConfigureIoCongestionControl_SR(bool isEnabled, int badIoLatencyMs, int numBadIosInPeriod, int periodDurationMs, int numBadPeriodsForCongested)
		{
			this.IsEnabled = isEnabled;
			this.BadIoLatencyMs = badIoLatencyMs;
			this.NumBadIosInPeriod = numBadIosInPeriod;
			this.PeriodDurationMs = periodDurationMs;
			this.NumBadPeriodsForCongested = numBadPeriodsForCongested;
		}

		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			// The flag is written as '<1>' or '<0>' and read back by DeserializeBool.
			s.Write(string.Format("<{0:X}>", (IsEnabled ? 1 : 0)));
			// The X format writes a negative int in two's-complement form, e.g. -1 becomes
			// 'FFFFFFFF'; values from SetRandom are never negative.
			s.Write(string.Format("<{0:X}>", this.BadIoLatencyMs));
			s.Write(string.Format("<{0:X}>", this.NumBadIosInPeriod));
			s.Write(string.Format("<{0:X}>", this.PeriodDurationMs));
			s.Write(string.Format("<{0:X}>", this.NumBadPeriodsForCongested));
			s.Write(">");
		}

		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			char[] charBuf = new char[2];
			s.Read(charBuf, 0, 1);
			if (charBuf[0] == containerEndChar)
				return false;
			if (charBuf[0] != '<') throw new System.FormatException("class serialization does not start with '<'");

			bool IsEnabledTemp = false;
			BaseSerializable.DeserializeBool(s, '*', out IsEnabledTemp);
			this.IsEnabled = IsEnabledTemp;

			int BadIoLatencyMsTemp = 0;
			BaseSerializable.DeserializeInt(s, '*', out BadIoLatencyMsTemp);
			this.BadIoLatencyMs = BadIoLatencyMsTemp;

			int NumBadIosInPeriodTemp = 0;
			BaseSerializable.DeserializeInt(s, '*', out NumBadIosInPeriodTemp);
			this.NumBadIosInPeriod = NumBadIosInPeriodTemp;

			int PeriodDurationMsTemp = 0;
			BaseSerializable.DeserializeInt(s, '*', out PeriodDurationMsTemp);
			this.PeriodDurationMs = PeriodDurationMsTemp;

			int NumBadPeriodsForCongestedTemp = 0;
			BaseSerializable.DeserializeInt(s, '*', out NumBadPeriodsForCongestedTemp);
			this.NumBadPeriodsForCongested = NumBadPeriodsForCongestedTemp;

			s.Read(charBuf, 0, 1);
			if (charBuf[0] != '>') throw new System.FormatException("class serialization does not end with '>'");


			return true;
		}
		public override void Deserialize(StreamReader s)
		{
			bool res = Deserialize(s, '*');
			if (!res)
				throw new System.FormatException("main class deserialization failed");
		}

		public override int CompareTo(object o)
		{
			ConfigureIoCongestionControl_SR other = (ConfigureIoCongestionControl_SR)o;
			int res;

			// Boolean CompareTo sorts false before true, so disabled configurations order first.
			res = this.IsEnabled.CompareTo(other.IsEnabled);
			if (res != 0) return res;

			res = this.BadIoLatencyMs.CompareTo(other.BadIoLatencyMs);
			if (res != 0) return res;

			res = this.NumBadIosInPeriod.CompareTo(other.NumBadIosInPeriod);
			if (res != 0) return res;

			res = this.PeriodDurationMs.CompareTo(other.PeriodDurationMs);
			if (res != 0) return res;

			res = this.NumBadPeriodsForCongested.CompareTo(other.NumBadPeriodsForCongested);
			if (res != 0) return res;

			return 0;
		}

		public override bool Equals(object obj)
		{
			if (obj == null || this.GetType() != obj.GetType())
				return false;

			return (0 == CompareTo(obj));
		}
		public override int GetHashCode()
		{
			int result = 0;
			result = result + this.IsEnabled.GetHashCode();
			result = result + this.BadIoLatencyMs.GetHashCode();
			result = result + this.NumBadIosInPeriod.GetHashCode();
			result = result + this.PeriodDurationMs.GetHashCode();
			result = result + this.NumBadPeriodsForCongested.GetHashCode();
			return result;
		}

		public override string ToString()
		{
			StringBuilder strBuilder = new StringBuilder();
			strBuilder.Append("<");

			strBuilder.Append("IsEnabled=");
			strBuilder.Append(IsEnabled.ToString());
			strBuilder.Append(" ");
			strBuilder.Append("BadIoLatencyMs=");
			strBuilder.Append(BadIoLatencyMs.ToString());
			strBuilder.Append(" ");
			strBuilder.Append("NumBadIosInPeriod=");
			strBuilder.Append(NumBadIosInPeriod.ToString());
			strBuilder.Append(" ");
			strBuilder.Append("PeriodDurationMs=");
			strBuilder.Append(PeriodDurationMs.ToString());
			strBuilder.Append(" ");
			strBuilder.Append("NumBadPeriodsForCongested=");
			strBuilder.Append(NumBadPeriodsForCongested.ToString());
			strBuilder.Append(" ");

			strBuilder.Append(">");
			return strBuilder.ToString();
		}

		public override void SetRandom(System.Random rand)
		{
			// Random.Next(0, 1) returns only 0, so IsEnabled is set false here; the four ints land
			// in 0 to Int32.MaxValue - 1.
			IsEnabled = ((byte)(rand.Next(0, 1)) != 0);
			BadIoLatencyMs = rand.Next(0, Int32.MaxValue);
			NumBadIosInPeriod = rand.Next(0, Int32.MaxValue);
			PeriodDurationMs = rand.Next(0, Int32.MaxValue);
			NumBadPeriodsForCongested = rand.Next(0, Int32.MaxValue);
		}
	} //class ConfigureIoCongestionControl

	/// <summary>
	/// Carries one identifier in the same '&lt;&lt;HEX&gt;&gt;' layout as the destroy messages,
	/// e.g. 4096 is written as '&lt;&lt;1000&gt;&gt;'.
	/// </summary>
	public class ClockSync_SR : BaseSerializable
	{
		public UInt64 ClockSyncId { get; protected set; }

		public ClockSync_SR()
		{
			this.ClockSyncId = 0;
		}
		
		public ClockSync_SR(UInt64 clockSyncId)
		{
			this.ClockSyncId = clockSyncId;
		}

		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			s.Write(string.Format("<{0:X}>", this.ClockSyncId));
			s.Write(">");
		}

		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			char[] charBuf = new char[2];
			s.Read(charBuf, 0, 1);
			if (charBuf[0] == containerEndChar)
				return false;
			if (charBuf[0] != '<') throw new System.FormatException("class serialization does not start with '<'");

			UInt64 ClockSyncIdTemp = 0;
			BaseSerializable.DeserializeUlong(s, '*', out ClockSyncIdTemp);
			this.ClockSyncId = ClockSyncIdTemp;

			s.Read(charBuf, 0, 1);
			if (charBuf[0] != '>') throw new System.FormatException("class serialization does not end with '>'");


			return true;
		}
		public override void Deserialize(StreamReader s)
		{
			bool res = Deserialize(s, '*');
			if (!res)
				throw new System.FormatException("main class deserialization failed");
		}

		public override int CompareTo(object o)
		{
			ClockSync_SR other = (ClockSync_SR)o;
			int res;

			res = this.ClockSyncId.CompareTo(other.ClockSyncId);
			if (res != 0) return res;

			return 0;
		}

		public override bool Equals(object obj)
		{
			if (obj == null || this.GetType() != obj.GetType())
				return false;

			return (0 == CompareTo(obj));
		}
		public override int GetHashCode()
		{
			int result = 0;
			result = result + this.ClockSyncId.GetHashCode();
			return result;
		}

		public override string ToString()
		{
			StringBuilder strBuilder = new StringBuilder();
			strBuilder.Append("<");

			strBuilder.Append("ClockSyncId=");
			strBuilder.Append(ClockSyncId.ToString());
			strBuilder.Append(" ");

			strBuilder.Append(">");
			return strBuilder.ToString();
		}

		public override void SetRandom(System.Random rand)
		{
			ClockSyncId = BaseSerializable.NextUInt64(rand);
		}
	} //class ClockSync
}
