/*
 * Holds six unsigned 64-bit counters and writes them as six hex fields inside one bracketed block.
 * No field names are written, so position alone identifies each value. Deserialize must read the
 * fields back in exactly the order Serialize writes them. CompareTo orders field by field in that
 * same order, and Equals builds on it. SetRandom fills every field from NextUInt64.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
	public class DssRepositoryStatistics_SR : BaseSerializable
	{
		public UInt64 ShareAllocatedSpaceInMB { get; protected set; }
		public UInt64 ShareAvailableSpaceInMB { get; protected set; }
		public UInt64 ShareUsedSpaceInMB { get; protected set; }
		public UInt64 FolderUsedSpaceInMB { get; protected set; }
		public UInt64 FolderUsedSpaceCalcTime { get; protected set; }
		public UInt64 FolderUsedSpaceCalcDuration { get; protected set; }

		public DssRepositoryStatistics_SR()
		{
			// With every field zero, this object serializes as <<0><0><0><0><0><0>>.
			ShareAllocatedSpaceInMB = 0;
			ShareAvailableSpaceInMB = 0;
			ShareUsedSpaceInMB = 0;
			FolderUsedSpaceInMB = 0;
			FolderUsedSpaceCalcTime = 0;
			FolderUsedSpaceCalcDuration = 0;
		}

		public DssRepositoryStatistics_SR(
			UInt64 shareAllocatedSpaceInMB,
			UInt64 shareAvailableSpaceInMB,
			UInt64 shareUsedSpaceInMB,
			UInt64 folderUsedSpaceInMB,
			UInt64 folderUsedSpaceCalcTime,
			UInt64 folderUsedSpaceCalcDuration)
		{
			ShareAllocatedSpaceInMB = shareAllocatedSpaceInMB;
			ShareAvailableSpaceInMB = shareAvailableSpaceInMB;
			ShareUsedSpaceInMB = shareUsedSpaceInMB;
			FolderUsedSpaceInMB = folderUsedSpaceInMB;
			FolderUsedSpaceCalcTime = folderUsedSpaceCalcTime;
			FolderUsedSpaceCalcDuration = folderUsedSpaceCalcDuration;
		}

		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			                       // Each field becomes <hex>; for example, 4096 allocated writes
			                       // <1000>. The order of these six writes defines the wire
			                       // layout.
			                       s.Write(String.Format("<{0:X}>", ShareAllocatedSpaceInMB));
			                       s.Write(String.Format("<{0:X}>", ShareAvailableSpaceInMB));
			                       s.Write(String.Format("<{0:X}>", ShareUsedSpaceInMB));
			                       s.Write(String.Format("<{0:X}>", FolderUsedSpaceInMB));
			                       s.Write(String.Format("<{0:X}>", FolderUsedSpaceCalcTime));
			                       s.Write(String.Format("<{0:X}>", FolderUsedSpaceCalcDuration));
			s.Write(">");
		}

		public Boolean Deserialize(StreamReader s, char containerEndChar)
		{
			char[] rc = new char[2];
			s.Read(rc, 0, 1);
			if('\0' == 0 && rc[0] == containerEndChar) 
				return false;
			
			if (rc[0] != '<') 
				throw new FormatException("class serialization does not start with '<'");
			
			UInt64 tmpVal;
			// Values come back by position only, so swapping two of these reads would silently put
			// one value into another property.
			DeserializeUlong(s, '*', out tmpVal);
			ShareAllocatedSpaceInMB = tmpVal;

			UInt64 tmpVal_2;
			DeserializeUlong(s, '*', out tmpVal_2);
			ShareAvailableSpaceInMB = tmpVal_2;

			UInt64 tmpVal_3;
			DeserializeUlong(s, '*', out tmpVal_3);
			ShareUsedSpaceInMB = tmpVal_3;

			UInt64 tmpVal_4;
			DeserializeUlong(s, '*', out tmpVal_4);
			FolderUsedSpaceInMB = tmpVal_4;

			UInt64 tmpVal_5;
			DeserializeUlong(s, '*', out tmpVal_5);
			FolderUsedSpaceCalcTime = tmpVal_5;

			UInt64 tmpVal_6;
			DeserializeUlong(s, '*', out tmpVal_6);
			FolderUsedSpaceCalcDuration = tmpVal_6;


			// After the sixth field the block must close with '>'. An extra field's '<' lands here
			// and throws. If the stream ends here, rc[0] still holds the earlier '<' and throws
			// the same way.
			s.Read(rc, 0, 1);
			if (rc[0] != '>') 
				throw new FormatException("class serialization does not end with '>'");
			
			return true;
		}


		public override void Deserialize(StreamReader s)
		{
			if(!Deserialize(s, '*'))
				throw new FormatException("main class deserialization failed");
		}

		public override int CompareTo(object o)
		{
			int res;
			DssRepositoryStatistics_SR other = (DssRepositoryStatistics_SR)o;
			// The comparison is lexicographic: ShareAllocatedSpaceInMB decides first, and later
			// fields matter only on a tie, so (10,5,…) sorts before (10,7,…) whatever follows. The
			// cast throws InvalidCastException for another type, which is why Equals checks the
			// type first.
			res = ShareAllocatedSpaceInMB.CompareTo(other.ShareAllocatedSpaceInMB);
			if (res != 0) return res;
			res = ShareAvailableSpaceInMB.CompareTo(other.ShareAvailableSpaceInMB);
			if (res != 0) return res;
			res = ShareUsedSpaceInMB.CompareTo(other.ShareUsedSpaceInMB);
			if (res != 0) return res;
			res = FolderUsedSpaceInMB.CompareTo(other.FolderUsedSpaceInMB);
			if (res != 0) return res;
			res = FolderUsedSpaceCalcTime.CompareTo(other.FolderUsedSpaceCalcTime);
			if (res != 0) return res;
			res = FolderUsedSpaceCalcDuration.CompareTo(other.FolderUsedSpaceCalcDuration);
			if (res != 0) return res;
			return 0;
		}

		public override Boolean Equals(object obj)
		{
			if (obj == null || this.GetType() != obj.GetType())
				return false;
				
			return (CompareTo(obj) == 0);
		}

		public override int GetHashCode()
		{
			// Sum of the six field hashes, wrapping on overflow. Two objects whose values sit in
			// swapped fields get the same hash, while Equals still tells them apart field by
			// field.
			return 0
			  + ShareAllocatedSpaceInMB.GetHashCode()
			  + ShareAvailableSpaceInMB.GetHashCode()
			  + ShareUsedSpaceInMB.GetHashCode()
			  + FolderUsedSpaceInMB.GetHashCode()
			  + FolderUsedSpaceCalcTime.GetHashCode()
			  + FolderUsedSpaceCalcDuration.GetHashCode();
		}


		public override String ToString()
		{ 
			// ToString prints decimal name=value pairs separated by spaces, for example
			// <ShareAllocatedSpaceInMB=4096 …>, not the hex wire form.
			StringBuilder rc = new StringBuilder();
			rc.Append("<"); 
			
			rc.Append("ShareAllocatedSpaceInMB="); 
				rc.Append(ShareAllocatedSpaceInMB.ToString());
			rc.Append(" "); 
			
			rc.Append("ShareAvailableSpaceInMB="); 
				rc.Append(ShareAvailableSpaceInMB.ToString());
			rc.Append(" "); 
			
			rc.Append("ShareUsedSpaceInMB="); 
				rc.Append(ShareUsedSpaceInMB.ToString());
			rc.Append(" "); 
			
			rc.Append("FolderUsedSpaceInMB="); 
				rc.Append(FolderUsedSpaceInMB.ToString());
			rc.Append(" "); 
			
			rc.Append("FolderUsedSpaceCalcTime="); 
				rc.Append(FolderUsedSpaceCalcTime.ToString());
			rc.Append(" "); 
			
			rc.Append("FolderUsedSpaceCalcDuration="); 
				rc.Append(FolderUsedSpaceCalcDuration.ToString());
			rc.Append(" "); 
			
			rc.Append(">"); 
			return rc.ToString();
		}

		public override void SetRandom(Random rand)
		{
			// Draws one value per field, in field order.
			ShareAllocatedSpaceInMB = NextUInt64(rand);
			ShareAvailableSpaceInMB = NextUInt64(rand);
			ShareUsedSpaceInMB = NextUInt64(rand);
			FolderUsedSpaceInMB = NextUInt64(rand);
			FolderUsedSpaceCalcTime = NextUInt64(rand);
			FolderUsedSpaceCalcDuration = NextUInt64(rand);
		}

	}
}
