using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{


		/// <summary>
		/// Set a volume driver bitmap
		/// </summary>
	public class SetBitmap_SR : BaseSerializable
    {
        public UInt64 VolumeIdentifier { get; protected set; }
        public DriverBm_SR   DriverBitmap   { get; protected set; }
		
		
        /// <summary>
        /// Default Constructor
        /// </summary>
		public SetBitmap_SR()
		{
             this.VolumeIdentifier = 0;
             this.DriverBitmap = new DriverBm_SR();
		}
		
		
        /// <summary>
        /// FULL Values Constructor
        /// </summary>
		public SetBitmap_SR(UInt64 volumeIdentifier, DriverBm_SR   driverBitmap)
		{
             this.VolumeIdentifier = volumeIdentifier;
             this.DriverBitmap = driverBitmap;
		}
			

		/// <summary>
		/// serialize the SetBitmap_SR to an output stream
		/// </summary>
		/// <param name="s">output stream</param>
		public override void Serialize(StreamWriter s)
		{
			// Each object is wrapped in '<' ... '>', with every scalar field in its own angle
			// brackets as upper-case hex. For example, Volume 255 becomes "<<FF>" followed by the
			// bitmap and then ">".
			s.Write("<");
			s.Write(String.Format("<{0:X}>", VolumeIdentifier));
			DriverBitmap.Serialize(s);
			s.Write(">");

		}


		/// <summary>
		/// This returns false without throwing when the first character is containerEndChar, so a
		/// containing list or map can use the same call to detect its end. The end character is
		/// consumed either way.
		/// </summary>
		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			Char[] prefix = new Char[2];

            // Only one character is read. The second slot of prefix is never used.
            s.Read(prefix, 0, 1);
            if (prefix[0] == containerEndChar) {
                return false;
            }

			if (prefix[0] != '<')
				throw new System.FormatException("class serialization does not start with '<'");

			// start class specific serialization
			UInt64 volumeIdentifier = 0;
             // Fields are read back in the exact order Serialize writes them. Reordering either
             // side breaks the format.
             BaseSerializable.DeserializeUlong(s, '*', out volumeIdentifier);
			VolumeIdentifier = volumeIdentifier;
			DriverBm_SR driverBitmap = new DriverBm_SR();
             driverBitmap.Deserialize(s, '*');
			DriverBitmap = driverBitmap;
			// end class specific serialization

			s.Read(prefix, 0, 1);
			if (prefix[0] != '>')
				throw new System.FormatException("class serialization does not end with '>'");

			return true;
		}

		// main class needs only specific class serialization
		// no need for prefix & suffix
		public override void Deserialize(StreamReader s)
		{
            // The top-level call uses '*' as the end marker. A stream that starts with '*' is
            // therefore treated as a failed read and throws, instead of returning false.
            if (!Deserialize(s, '*')) {
                throw new FormatException("main class deserialization failed");
            }
		}

		/// <summary>
		/// CompareTo - default comparison method.
		/// If derived objects need default comparison functionality, then the CompareTo should behave as here.
		/// Members must be valid comparable objects (Implement an internal IComparable interface).
		/// </summary>
		public override int CompareTo(Object o)
        {
			int ret;

			// The cast throws InvalidCastException for another type and NullReferenceException
			// follows for null. Callers must pass the same type.
			SetBitmap_SR other = (SetBitmap_SR) o;

			ret = this.VolumeIdentifier.CompareTo(other.VolumeIdentifier);
			if (ret != 0)
				return ret;
			ret = this.DriverBitmap.CompareTo(other.DriverBitmap);
			if (ret != 0)
				return ret;
			return 0;
		}

		/// <summary>
		/// Equals - default equality method.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// </summary>
		public override bool Equals(Object obj)
        {
            if (obj == null)
                return false;

            if (this.GetType() != obj.GetType())
                return false;

			// Equality is defined through CompareTo, and the exact-type check above keeps the cast
			// inside CompareTo from failing.
			return CompareTo(obj) == 0;
		}

        
		/// <summary>
		/// GetHashCode - default hashing functionality.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// </summary>
		public override int GetHashCode()
		{
			// Equal field values give equal sums, so this stays consistent with Equals. Any
			// overflow wraps in the default unchecked context.
			return 0 + VolumeIdentifier.GetHashCode() + DriverBitmap.GetHashCode();
		}

		/// <summary>
		/// ToString - display all objects for debugging.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// Members must be valid comparable objects (Implement an internal ToString() function).
		/// </summary>
		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("<");
			sb.Append("VolumeIdentifier=");
            sb.Append(VolumeIdentifier.ToString());
            sb.Append(" ");
			sb.Append("DriverBitmap=");
            sb.Append(DriverBitmap.ToString());
            sb.Append(" ");
			sb.Append(">");
			return sb.ToString();
		}
		
		/// <summary>
		/// set class values to semi random values according to their type.
		/// Members values can be semi limited in order to help 
		/// </summary>
        public override void SetRandom(Random rand)
		{
			VolumeIdentifier = NextUInt64(rand);
			DriverBitmap.SetRandom(rand);
		}
    }

		/// <summary>
		/// Set the size of a hard limit
		/// </summary>
	public class SetGrainPoolHardLimit_SR : BaseSerializable
    {
        public UInt64 GrainPoolId { get; protected set; }
        public UInt64 LimitInLB   { get; protected set; }
		
		
        /// <summary>
        /// Default Constructor
        /// </summary>
		public SetGrainPoolHardLimit_SR()
		{
             this.GrainPoolId = 0;
             this.LimitInLB = 0;
		}
		
		
        /// <summary>
        /// FULL Values Constructor
        /// </summary>
		public SetGrainPoolHardLimit_SR(UInt64 grainPoolId, UInt64   limitInLB)
		{
             this.GrainPoolId = grainPoolId;
             this.LimitInLB = limitInLB;
		}
			

		/// <summary>
		/// serialize the SetGrainPoolHardLimit_SR to an output stream
		/// </summary>
		/// <param name="s">output stream</param>
		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			// Both fields are written as hex with no separator beyond the brackets. For example,
			// pool 16 with limit 4096 becomes "<<10><1000>>".
			s.Write(String.Format("<{0:X}>", GrainPoolId));
			s.Write(String.Format("<{0:X}>", LimitInLB));
			s.Write(">");

		}


		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			Char[] prefix = new Char[2];

            s.Read(prefix, 0, 1);
            if (prefix[0] == containerEndChar) {
                return false;
            }

			if (prefix[0] != '<')
				throw new System.FormatException("class serialization does not start with '<'");

			// start class specific serialization
			UInt64 grainPoolId = 0;
             BaseSerializable.DeserializeUlong(s, '*', out grainPoolId);
			GrainPoolId = grainPoolId;
			UInt64 limitInLB = 0;
             BaseSerializable.DeserializeUlong(s, '*', out limitInLB);
			LimitInLB = limitInLB;
			// end class specific serialization

			s.Read(prefix, 0, 1);
			if (prefix[0] != '>')
				throw new System.FormatException("class serialization does not end with '>'");

			return true;
		}

		// main class needs only specific class serialization
		// no need for prefix & suffix
		public override void Deserialize(StreamReader s)
		{
            if (!Deserialize(s, '*')) {
                throw new FormatException("main class deserialization failed");
            }
		}

		/// <summary>
		/// CompareTo - default comparison method.
		/// If derived objects need default comparison functionality, then the CompareTo should behave as here.
		/// Members must be valid comparable objects (Implement an internal IComparable interface).
		/// </summary>
		public override int CompareTo(Object o)
        {
			int ret;

			SetGrainPoolHardLimit_SR other = (SetGrainPoolHardLimit_SR) o;

			ret = this.GrainPoolId.CompareTo(other.GrainPoolId);
			if (ret != 0)
				return ret;
			ret = this.LimitInLB.CompareTo(other.LimitInLB);
			if (ret != 0)
				return ret;
			return 0;
		}

		/// <summary>
		/// Equals - default equality method.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// </summary>
		public override bool Equals(Object obj)
        {
            if (obj == null)
                return false;

            if (this.GetType() != obj.GetType())
                return false;

			return CompareTo(obj) == 0;
		}

        
		/// <summary>
		/// GetHashCode - default hashing functionality.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// </summary>
		public override int GetHashCode()
		{
			return 0 + GrainPoolId.GetHashCode() + LimitInLB.GetHashCode();
		}

		/// <summary>
		/// ToString - display all objects for debugging.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// Members must be valid comparable objects (Implement an internal ToString() function).
		/// </summary>
		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("<");
			sb.Append("GrainPoolId=");
            sb.Append(GrainPoolId.ToString());
            sb.Append(" ");
			sb.Append("LimitInLB=");
            sb.Append(LimitInLB.ToString());
            sb.Append(" ");
			sb.Append(">");
			return sb.ToString();
		}
		
		/// <summary>
		/// set class values to semi random values according to their type.
		/// Members values can be semi limited in order to help 
		/// </summary>
        public override void SetRandom(Random rand)
		{
			GrainPoolId = NextUInt64(rand);
			LimitInLB = NextUInt64(rand);
		}
    }

		/// <summary>
		/// Bitmap class definition
		/// </summary>
	public class Bitmap_SR : BaseSerializable
    {
        public List<BitmapRegion_SR> BitmapRegions { get; protected set; }
		
		
        /// <summary>
        /// Default Constructor
        /// </summary>
		public Bitmap_SR()
		{
             this.BitmapRegions = new List<BitmapRegion_SR>();
		}
		
		
        /// <summary>
        /// FULL Values Constructor
        /// </summary>
		public Bitmap_SR(List<BitmapRegion_SR> bitmapRegions)
		{
             this.BitmapRegions = bitmapRegions;
		}
			

		/// <summary>
		/// serialize the Bitmap_SR to an output stream
		/// </summary>
		/// <param name="s">output stream</param>
		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			s.Write("[");
			for (int i = 0; i < BitmapRegions.Count; ++i) {
				BitmapRegions[i].Serialize(s);
			}
			s.Write("]");
			s.Write(">");

		}


		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			Char[] prefix = new Char[2];

            s.Read(prefix, 0, 1);
            if (prefix[0] == containerEndChar) {
                return false;
            }

			if (prefix[0] != '<')
				throw new System.FormatException("class serialization does not start with '<'");

			// start class specific serialization
			if (BitmapRegions.Count > 0)
				throw new System.FormatException("BitmapRegions is not empty");

			s.Read(prefix, 0, 1);
			if (prefix[0] != '[')
				throw new System.FormatException("List serialization does not start with '['");

			// The loop runs until the region reader meets the closing ']'. "<[]>" yields an empty
			// list.
			while (true)
			{
				BitmapRegion_SR BitmapRegion = new BitmapRegion_SR();
                // The region reader returns false when it sees ']' in place of its own '<'. That
                // consumed character is the list terminator, so no separate read for ']' follows.
                if(!BitmapRegion.Deserialize(s, ']'))
                    break;

				BitmapRegions.Add(BitmapRegion);
			}

			// end class specific serialization

			s.Read(prefix, 0, 1);
			if (prefix[0] != '>')
				throw new System.FormatException("class serialization does not end with '>'");

			return true;
		}

		// main class needs only specific class serialization
		// no need for prefix & suffix
		public override void Deserialize(StreamReader s)
		{
            if (!Deserialize(s, '*')) {
                throw new FormatException("main class deserialization failed");
            }
		}

		/// <summary>
		/// CompareTo - default comparison method.
		/// If derived objects need default comparison functionality, then the CompareTo should behave as here.
		/// Members must be valid comparable objects (Implement an internal IComparable interface).
		/// </summary>
		public override int CompareTo(Object o)
        {
			int ret;

			Bitmap_SR other = (Bitmap_SR) o;

			// A shorter list always orders first, whatever its contents. Elements are compared in
			// order only when the lengths match.
			if (BitmapRegions.Count != other.BitmapRegions.Count)
				return BitmapRegions.Count - other.BitmapRegions.Count;
			for (int i = 0; i < BitmapRegions.Count; ++i) {
				ret = BitmapRegions[i].CompareTo(other.BitmapRegions[i]);
				if (ret != 0)
					return ret;
			}
			return 0;
		}

		/// <summary>
		/// Equals - default equality method.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// </summary>
		public override bool Equals(Object obj)
        {
            if (obj == null)
                return false;

            if (this.GetType() != obj.GetType())
                return false;

			return CompareTo(obj) == 0;
		}

        
		/// <summary>
		/// GetHashCode - default hashing functionality.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// </summary>
		public override int GetHashCode()
		{
			// This hashes the list contents, so Bitmap_SR instances that are Equal through
			// CompareTo hash the same.
			int hash = 0;
			for (int i = 0; i < BitmapRegions.Count; ++i)
				hash += BitmapRegions[i] == null ? 0 : BitmapRegions[i].GetHashCode();
			return hash;
		}

		/// <summary>
		/// ToString - display all objects for debugging.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// Members must be valid comparable objects (Implement an internal ToString() function).
		/// </summary>
		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("<");
			sb.Append("BitmapRegions=");
			sb.Append("[");
		    for (int i = 0; i < BitmapRegions.Count; ++i) {
		        sb.Append(BitmapRegions[i]?.ToString() + " ");
		    }
			sb.Append("]");
            sb.Append(" ");
			sb.Append(">");
			return sb.ToString();
		}
		
		/// <summary>
		/// set class values to semi random values according to their type.
		/// Members values can be semi limited in order to help 
		/// </summary>
        public override void SetRandom(Random rand)
		{
			// Between 0 and 999 regions are generated, so the empty-list encoding "<[]>" is also
			// exercised.
			int n = rand.Next(0, 1000);
			for (int i = 0; i < n; i++)
			{
				BitmapRegion_SR bitmapRegions = new BitmapRegion_SR();
				bitmapRegions.SetRandom(rand);
				BitmapRegions.Add(bitmapRegions);
			}
		}
    }

		/// <summary>
		/// Returns the protected volume's size
		/// </summary>
	public class GetProtectedVolSizeRsp_SR : BaseSerializable
	{		
		
        public UInt64 Size { get; protected set; }
		
		
        /// <summary>
        /// Default Constructor
        /// </summary>
		public GetProtectedVolSizeRsp_SR()
		{
             this.Size = 0;
		}
		
		
        /// <summary>
        /// FULL Values Constructor
        /// </summary>
		public GetProtectedVolSizeRsp_SR(UInt64 size)
		{
             this.Size = size;
		}
			

		/// <summary>
		/// serialize the GetProtectedVolSizeRsp_SR to an output stream
		/// </summary>
		/// <param name="s">output stream</param>
		public override void Serialize(StreamWriter s)

		{
			s.Write("<");
			s.Write(String.Format("<{0:X}>", Size));
			s.Write(">");
		}


		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			Char[] prefix = new Char[2];

            s.Read(prefix, 0, 1);
            if (prefix[0] == containerEndChar) {
                return false;
            }

			if (prefix[0] != '<')
				throw new System.FormatException("class serialization does not start with '<'");

			// start class specific serialization
			UInt64 _size = 0;
             BaseSerializable.DeserializeUlong(s, '*', out _size);
			Size = _size;

			// end class specific serialization

			s.Read(prefix, 0, 1);
			if (prefix[0] != '>')
				throw new System.FormatException("class serialization does not end with '>'");

			return true;
		}

		// main class needs only specific class serialization
		// no need for prefix & suffix
		public override void Deserialize(StreamReader s)
		{
            if (!Deserialize(s, '*')) {
                throw new FormatException("main class deserialization failed");
			}
		}

		/// <summary>
		/// CompareTo - default comparison method.
		/// If derived objects need default comparison functionality, then the CompareTo should behave as here.
		/// Members must be valid comparable objects (Implement an internal IComparable interface).
		/// </summary>
		public override int CompareTo(Object o)
        {
			int ret;

			var other = (GetProtectedVolSizeRsp_SR) o;

			ret = this.Size.CompareTo(other.Size);
			if (ret != 0)
				return ret;
			return 0;
		}

		/// <summary>
		/// Equals - default equality method.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// </summary>
		public override bool Equals(Object obj)
        {
            if (obj == null)
                return false;

            if (this.GetType() != obj.GetType())
                return false;

			return CompareTo(obj) == 0;
		}

        
		/// <summary>
		/// GetHashCode - default hashing functionality.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// </summary>
		public override int GetHashCode()
		{
			return 0 + Size.GetHashCode();
		}

		/// <summary>
		/// ToString - display all objects for debugging.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// Members must be valid comparable objects (Implement an internal ToString() function).
		/// </summary>
		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("<");
			sb.Append("Size=");
            sb.Append(Size.ToString());
            sb.Append(" ");
			sb.Append(">");
			return sb.ToString();
		}
		
		/// <summary>
		/// set class values to semi random values according to their type.
		/// Members values can be semi limited in order to help 
		/// </summary>
        public override void SetRandom(Random rand)
		{
			Size = NextUInt64(rand);
		}
	}

		/// <summary>
		/// Used to store flags related to a specific volume.
		/// ATTN: DO NOT rename members without also updating the BMP2RPC script.
		/// </summary>
	public class VolumeStateInfo_SR : BaseSerializable
    {
        public bool IsOwner { get; protected set; }
        public bool HasBm   { get; protected set; }
        public BitmapModeReasons_SR BmReason { get; protected set; }
		
		
        /// <summary>
        /// Default Constructor
        /// </summary>
		public VolumeStateInfo_SR()
		{
             this.IsOwner = false;
             this.HasBm = false;
             this.BmReason = BitmapModeReasons_SR.BM_MODE_REASON__NONE;
		}
		
		
        /// <summary>
        /// FULL Values Constructor
        /// </summary>
		public VolumeStateInfo_SR(bool isOwner, bool hasBm, BitmapModeReasons_SR bmReason)
		{
             this.IsOwner = isOwner;
             this.HasBm = hasBm;
             this.BmReason = bmReason;
		}
			

		/// <summary>
		/// serialize the VolumeStateInfo_SR to an output stream
		/// </summary>
		/// <param name="s">output stream</param>
		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			// The bools go on the wire as "<1>" or "<0>", and the enum goes as its underlying
			// integer in hex. Reason 10 is written as "<A>".
			s.Write(String.Format("<{0:X}>", IsOwner ? 1 : 0));
			s.Write(String.Format("<{0:X}>", HasBm ? 1 : 0));
			s.Write(String.Format("<{0:X}>", (int)BmReason));
			s.Write(">");

		}


		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			Char[] prefix = new Char[2];

            s.Read(prefix, 0, 1);
            if (prefix[0] == containerEndChar) {
                return false;
            }

			if (prefix[0] != '<')
				throw new System.FormatException("class serialization does not start with '<'");

			// start class specific serialization
            bool isOwner = false;
             BaseSerializable.DeserializeBool(s, '*', out isOwner);
			IsOwner = isOwner;
            bool hasBm = false;
             BaseSerializable.DeserializeBool(s, '*', out hasBm);
			HasBm = hasBm;
			BitmapModeReasons_SR bmReason = BitmapModeReasons_SR.BM_MODE_REASON__NONE;
             // The enum is parsed from its integer form, so renumbering BitmapModeReasons_SR
             // members changes the meaning of existing streams.
             BaseSerializable.DeserializeEnum<BitmapModeReasons_SR>(s, '*', out bmReason);
			BmReason = bmReason;
			// end class specific serialization

			s.Read(prefix, 0, 1);
			if (prefix[0] != '>')
				throw new System.FormatException("class serialization does not end with '>'");

			return true;
		}

		// main class needs only specific class serialization
		// no need for prefix & suffix
		public override void Deserialize(StreamReader s)
		{
            if (!Deserialize(s, '*')) {
                throw new FormatException("main class deserialization failed");
			}
		}

		/// <summary>
		/// CompareTo - default comparison method.
		/// If derived objects need default comparison functionality, then the CompareTo should behave as here.
		/// Members must be valid comparable objects (Implement an internal IComparable interface).
		/// </summary>
		public override int CompareTo(Object o)
        {
			int ret;

			VolumeStateInfo_SR other = (VolumeStateInfo_SR) o;

			ret = this.IsOwner.CompareTo(other.IsOwner);
			if (ret != 0)
				return ret;
			ret = this.HasBm.CompareTo(other.HasBm);
			if (ret != 0)
				return ret;
			// Enum comparison follows the underlying numeric values, not member names.
			ret = this.BmReason.CompareTo(other.BmReason);
			if (ret != 0)
				return ret;
			return 0;
		}

		/// <summary>
		/// Equals - default equality method.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// </summary>
		public override bool Equals(Object obj)
        {
            if (obj == null)
                return false;

            if (this.GetType() != obj.GetType())
                return false;

			return CompareTo(obj) == 0;
		}

        
		/// <summary>
		/// GetHashCode - default hashing functionality.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// </summary>
		public override int GetHashCode()
		{
			return 0 + IsOwner.GetHashCode() + HasBm.GetHashCode() + BmReason.GetHashCode();
		}

		/// <summary>
		/// ToString - display all objects for debugging.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// Members must be valid comparable objects (Implement an internal ToString() function).
		/// </summary>
		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("<");
			sb.Append("IsOwner=");
            sb.Append(IsOwner.ToString());
            sb.Append(" ");
			sb.Append("HasBm=");
            sb.Append(HasBm.ToString());
            sb.Append(" ");
			sb.Append("BmReason=");
            sb.Append(BmReason.ToString());
            sb.Append(" ");
			sb.Append(">");
			return sb.ToString();
		}
		
		/// <summary>
		/// set class values to semi random values according to their type.
		/// Members values can be semi limited in order to help 
		/// </summary>
        public override void SetRandom(Random rand)
		{
			// Next(0, 1) always returns 0, so IsOwner is always false here.
			IsOwner = rand.Next(0, 1) != 0;
			// As above, HasBm is always false.
			HasBm = rand.Next(0, 1) != 0;
			// This may produce values with no named member in BitmapModeReasons_SR. ToString then
			// prints the number.
			BmReason = (BitmapModeReasons_SR)rand.Next(0, 100);
		}
    }

		/// <summary>
		/// VolumeState class definition
		/// </summary>
	public class VolumeState_SR : BaseSerializable
    {
        public VolumeStateInfo_SR Info { get; protected set; }
		
		
        /// <summary>
        /// Default Constructor
        /// </summary>
		public VolumeState_SR()
		{
             this.Info = null;
		}
		
		
		/// <summary>
		/// FULL Values Constructor
		/// </summary>
		public VolumeState_SR(VolumeStateInfo_SR   info)
		{
			Info = info;
		}
			

		/// <summary>
		/// serialize the VolumeState_SR to an output stream
		/// </summary>
		/// <param name="s">output stream</param>
		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			// Info is optional, so a 0/1 count precedes it. Null writes "<<0>>"; present writes
			// "<<1>" followed by the nested Info.
			var countInfo = Info == null ? 0 : 1;
			s.Write(String.Format("<{0:X}>", countInfo));
			if (countInfo > 0)
			    Info.Serialize(s);
			s.Write(">");

		}


		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			Char[] prefix = new Char[2];

            s.Read(prefix, 0, 1);
            if (prefix[0] == containerEndChar) {
                return false;
            }

			if (prefix[0] != '<')
				throw new System.FormatException("class serialization does not start with '<'");

			// start class specific serialization
			int countInfo = 0;
			BaseSerializable.DeserializeInt(s, '*', out countInfo);
			// Any nonzero count means Info follows. A zero count leaves Info at its current value,
			// which is null on a fresh instance.
			if (countInfo != 0) {
				Info = new VolumeStateInfo_SR();
				VolumeStateInfo_SR info = new VolumeStateInfo_SR();
				info.Deserialize(s, '*');
				Info = info;
			}
			// end class specific serialization

			s.Read(prefix, 0, 1);
			if (prefix[0] != '>')
				throw new System.FormatException("class serialization does not end with '>'");

			return true;
		}

		// main class needs only specific class serialization
		// no need for prefix & suffix
		public override void Deserialize(StreamReader s)
		{
            if (!Deserialize(s, '*')) {
                throw new FormatException("main class deserialization failed");
            }
		}

		/// <summary>
		/// CompareTo - default comparison method.
		/// If derived objects need default comparison functionality, then the CompareTo should behave as here.
		/// Members must be valid comparable objects (Implement an internal IComparable interface).
		/// </summary>
		public override int CompareTo(Object o)
        {
			int ret;

			VolumeState_SR other = (VolumeState_SR) o;

			// Here true means Info is null. Since false orders before true in bool.CompareTo, an
			// instance with Info sorts before one without it, and two nulls compare equal.
			var countInfo = Info == null;
			var countOtherInfo = other.Info == null;
			ret = countInfo.CompareTo(countOtherInfo);
			if (ret != 0)
			    return ret;
		    // Both Info values are null here, so they are equal and Info.CompareTo must not be
		    // reached.
		    if (countInfo)
		        return 0;
			ret = this.Info.CompareTo(other.Info);
			if (ret != 0)
				return ret;
			return 0;
		}

		/// <summary>
		/// Equals - default equality method.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// </summary>
		public override bool Equals(Object obj)
        {
            if (obj == null)
                return false;

            if (this.GetType() != obj.GetType())
                return false;

			return CompareTo(obj) == 0;
		}

        
		/// <summary>
		/// GetHashCode - default hashing functionality.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// </summary>
		public override int GetHashCode()
		{
			// A null Info hashes as 0, matching CompareTo's treatment of two nulls as equal.
			return 0 + (Info == null ? 0 : Info.GetHashCode());
		}

		/// <summary>
		/// ToString - display all objects for debugging.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// Members must be valid comparable objects (Implement an internal ToString() function).
		/// </summary>
		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("<");
			sb.Append("Info=");
			if (Info == null)
				sb.Append("NA"); else
            sb.Append(Info.ToString()); 
            sb.Append(" ");
			sb.Append(">");
			return sb.ToString();
		}
		
		/// <summary>
		/// set class values to semi random values according to their type.
		/// Members values can be semi limited in order to help 
		/// </summary>
        public override void SetRandom(Random rand)
		{
			// Info is null in about half the random instances, so both encodings of the optional
			// field get tested.
			if (rand.Next(0, Int32.MaxValue) % 2 != 0)
			{
				Info = new VolumeStateInfo_SR();
				Info.SetRandom(rand);
			} else
				Info = null;
		}
    }

		/// <summary>
		/// VolumeStates class definition
		/// </summary>
	public class VolumeStates_SR : BaseSerializable
    {
        public Dictionary<UInt64,VolumeState_SR> States { get; protected set; }
		
		
        /// <summary>
        /// Default Constructor
        /// </summary>
		public VolumeStates_SR()
		{
             this.States = new Dictionary<UInt64, VolumeState_SR>();
		}
		
		
        /// <summary>
        /// FULL Values Constructor
        /// </summary>
		public VolumeStates_SR(Dictionary<UInt64,VolumeState_SR> states)
		{
             this.States = states;
		}
			

		/// <summary>
		/// serialize the VolumeStates_SR to an output stream
		/// </summary>
		/// <param name="s">output stream</param>
		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			s.Write("{");
			foreach (KeyValuePair<UInt64,VolumeState_SR> pair in States) {
				s.Write(String.Format("<{0:X}>", pair.Key));
				pair.Value.Serialize(s);
			}
			s.Write("}");
			s.Write(">");

		}


		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			Char[] prefix = new Char[2];

            s.Read(prefix, 0, 1);
            if (prefix[0] == containerEndChar) {
                return false;
            }

			if (prefix[0] != '<')
				throw new System.FormatException("class serialization does not start with '<'");

			// start class specific serialization
			if (States.Count > 0)
				throw new System.FormatException("States is not empty");

			s.Read(prefix, 0, 1);
			if (prefix[0] != '{')
				throw new System.FormatException("Dictionary serialization does not start with '}'");

			while (true)
			{
			    UInt64 _key = 0;
                // The key read doubles as the end-of-map probe. A '}' where a key would start ends
                // the loop, so an empty map serializes as "<{}>" and reads back as zero entries.
                if (!BaseSerializable.DeserializeUlong(s, '}', out _key))
                    break;

				VolumeState_SR _value = new VolumeState_SR();
                // A key with no following value is a malformed stream, not the end of the map, so
                // this throws instead of returning false.
                if(!_value.Deserialize(s, '}'))
                    throw new Exception("Unexpected dictionary value format");

				// The indexer assignment makes a duplicate key in the stream overwrite the earlier
				// value instead of throwing. The last occurrence wins.
				States[_key] = _value;
			}
			// end class specific serialization

			s.Read(prefix, 0, 1);
			if (prefix[0] != '>')
				throw new System.FormatException("class serialization does not end with '>'");

			return true;
		}

		// main class needs only specific class serialization
		// no need for prefix & suffix
		public override void Deserialize(StreamReader s)
		{
            if (!Deserialize(s, '*')) {
                throw new FormatException("main class deserialization failed");
            }
		}

		/// <summary>
		/// CompareTo - default comparison method.
		/// If derived objects need default comparison functionality, then the CompareTo should behave as here.
		/// Members must be valid comparable objects (Implement an internal IComparable interface).
		/// </summary>
		public override int CompareTo(Object o)
        {
			int ret;

			VolumeStates_SR other = (VolumeStates_SR) o;

			if (States.Count != other.States.Count)
				return States.Count - other.States.Count;

			// The entries are compared by ascending key because the underlying Dictionary
			// enumeration order is not tied to key order.
			SortedDictionary<UInt64,VolumeState_SR> lhsSortedStates =
			    new SortedDictionary<UInt64,VolumeState_SR>(States);
			SortedDictionary<UInt64,VolumeState_SR> rhsSortedStates =
				new SortedDictionary<UInt64,VolumeState_SR>(other.States);
			IEnumerator<KeyValuePair<UInt64,VolumeState_SR>> enum1 = lhsSortedStates.GetEnumerator();
			IEnumerator<KeyValuePair<UInt64,VolumeState_SR>> enum2 = rhsSortedStates.GetEnumerator();
			// Both dictionaries have the same count here, so the two sorted enumerators run out
			// together. Copying into SortedDictionary makes the result independent of insertion
			// order: {1=>a, 2=>b} built in either order compares equal.
			while (enum1.MoveNext() && enum2.MoveNext()) {
				KeyValuePair<UInt64,VolumeState_SR> item1 = enum1.Current;
				KeyValuePair<UInt64,VolumeState_SR> item2 = enum2.Current;
	
				ret = item1.Key.CompareTo(item2.Key);
				if (ret != 0)
					return ret;
				ret = item1.Value.CompareTo(item2.Value);
				if (ret != 0)
					return ret;
			}
			return 0;
		}

		/// <summary>
		/// Equals - default equality method.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// </summary>
		public override bool Equals(Object obj)
        {
            if (obj == null)
                return false;

            if (this.GetType() != obj.GetType())
                return false;

			return CompareTo(obj) == 0;
		}

        
		/// <summary>
		/// GetHashCode - default hashing functionality.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// </summary>
		public override int GetHashCode()
		{
			// This sums the entry hashes, so Equal instances hash the same whatever the insertion
			// order.
			return EntriesHash(States);
		}

		/// <summary>
		/// ToString - display all objects for debugging.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// Members must be valid comparable objects (Implement an internal ToString() function).
		/// </summary>
		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("<");
			sb.Append("States=");
			sb.Append("{");
		    foreach (KeyValuePair<UInt64,VolumeState_SR> pair in States) {
		        sb.Append(pair.Key.ToString() + "=>");
		        sb.Append(pair.Value?.ToString() + " ");
		    }
			sb.Append("}");
            sb.Append(" ");
			sb.Append(">");
			return sb.ToString();
		}
		
		/// <summary>
		/// set class values to semi random values according to their type.
		/// Members values can be semi limited in order to help 
		/// </summary>
        public override void SetRandom(Random rand)
		{
			// Random keys can collide. The indexer then overwrites, so the map may hold fewer than
			// n entries.
			int n = rand.Next(0, 1000);
			for (int i = 0; i < n; i++)
			{
                UInt64 _key = 0;
				_key = NextUInt64(rand);
				VolumeState_SR _value = new VolumeState_SR();
				_value.SetRandom(rand);
				States[_key] = _value;
			}
		}
    }

		/// <summary>
		/// Ask the driver for the lastest logs from a timespan until now.
		/// The Vra will answer with a list of absolute file paths.
		/// </summary>
	public class GetFilesToCollect_SR : BaseSerializable
    {
        public UInt64 TimeSpanMinutes { get; protected set; }
        public bool IsCollectCores   { get; protected set; }
		
		
        /// <summary>
        /// Default Constructor
        /// </summary>
		public GetFilesToCollect_SR()
		{
             this.TimeSpanMinutes = 0;
             this.IsCollectCores = false;
		}
		
		
        /// <summary>
        /// FULL Values Constructor
        /// </summary>
		public GetFilesToCollect_SR(UInt64 timeSpanMinutes, bool isCollectCores)
		{
             this.TimeSpanMinutes = timeSpanMinutes;
             this.IsCollectCores = isCollectCores;
		}
			

		/// <summary>
		/// serialize the GetFilesToCollect_SR to an output stream
		/// </summary>
		/// <param name="s">output stream</param>
		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			s.Write(String.Format("<{0:X}>", TimeSpanMinutes));
			s.Write(String.Format("<{0:X}>", IsCollectCores ? 1 : 0));
			s.Write(">");

		}


		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			Char[] prefix = new Char[2];

            s.Read(prefix, 0, 1);
            if (prefix[0] == containerEndChar) {
                return false;
            }

			if (prefix[0] != '<')
				throw new System.FormatException("class serialization does not start with '<'");

			// start class specific serialization
			UInt64 timeSpanMinutes = 0;
             BaseSerializable.DeserializeUlong(s, '*', out timeSpanMinutes);
			TimeSpanMinutes = timeSpanMinutes;
            bool isCollectCores = false;
             BaseSerializable.DeserializeBool(s, '*', out isCollectCores);
			IsCollectCores = isCollectCores;
			// end class specific serialization

			s.Read(prefix, 0, 1);
			if (prefix[0] != '>')
				throw new System.FormatException("class serialization does not end with '>'");

			return true;
		}

		// main class needs only specific class serialization
		// no need for prefix & suffix
		public override void Deserialize(StreamReader s)
		{
            if (!Deserialize(s, '*')) {
                throw new FormatException("main class deserialization failed");
            }
		}

		/// <summary>
		/// CompareTo - default comparison method.
		/// If derived objects need default comparison functionality, then the CompareTo should behave as here.
		/// Members must be valid comparable objects (Implement an internal IComparable interface).
		/// </summary>
		public override int CompareTo(Object o)
        {
			int ret;

			GetFilesToCollect_SR other = (GetFilesToCollect_SR) o;

			ret = this.TimeSpanMinutes.CompareTo(other.TimeSpanMinutes);
			if (ret != 0)
				return ret;
			ret = this.IsCollectCores.CompareTo(other.IsCollectCores);
			if (ret != 0)
				return ret;
			return 0;
		}

		/// <summary>
		/// Equals - default equality method.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// </summary>
		public override bool Equals(Object obj)
        {
            if (obj == null)
                return false;

            if (this.GetType() != obj.GetType())
                return false;

			return CompareTo(obj) == 0;
		}

        
		/// <summary>
		/// GetHashCode - default hashing functionality.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// </summary>
		public override int GetHashCode()
		{
			return 0 + TimeSpanMinutes.GetHashCode() + IsCollectCores.GetHashCode();
		}

		/// <summary>
		/// ToString - display all objects for debugging.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// Members must be valid comparable objects (Implement an internal ToString() function).
		/// </summary>
		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("<");
			sb.Append("TimeSpanMinutes=");
            sb.Append(TimeSpanMinutes.ToString());
            sb.Append(" ");
			sb.Append("IsCollectCores=");
            sb.Append(IsCollectCores.ToString());
            sb.Append(" ");
			sb.Append(">");
			return sb.ToString();
		}
		
		/// <summary>
		/// set class values to semi random values according to their type.
		/// Members values can be semi limited in order to help 
		/// </summary>
        public override void SetRandom(Random rand)
		{
			TimeSpanMinutes = NextUInt64(rand);
			// Next(0, 1) always returns 0, so IsCollectCores is always false.
			IsCollectCores = rand.Next(0, 1) != 0;
		}
	}

		/// <summary>
		/// Ask the driver for the latest logs within a given timestamp.
		/// The Vra will answer with a list of absolute file paths.
		/// </summary>
	public class GetFilesToCollectGranularly_SR : BaseSerializable
    {
        public UInt64 CollectionStartTimeSpanMinutes { get; protected set; }
        public bool IsCollectCores   { get; protected set; }
        public UInt64 CollectionEndTimeSpanMinutes { get; protected set; }
		
		
        /// <summary>
        /// Default Constructor
        /// </summary>
		public GetFilesToCollectGranularly_SR()
		{
             this.CollectionStartTimeSpanMinutes = 0;
             this.IsCollectCores = false;
             this.CollectionEndTimeSpanMinutes = 0;
		}
		
		
        /// <summary>
        /// FULL Values Constructor
        /// </summary>
		public GetFilesToCollectGranularly_SR(UInt64 collectionStartTimeSpanMinutes, bool isCollectCores, UInt64   collectionEndTimeSpanMinutes)
		{
             this.CollectionStartTimeSpanMinutes = collectionStartTimeSpanMinutes;
             this.IsCollectCores = isCollectCores;
             this.CollectionEndTimeSpanMinutes = collectionEndTimeSpanMinutes;
		}
			

		/// <summary>
		/// serialize the GetFilesToCollectGranularly_SR to an output stream
		/// </summary>
		/// <param name="s">output stream</param>
		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			s.Write(String.Format("<{0:X}>", CollectionStartTimeSpanMinutes));
			s.Write(String.Format("<{0:X}>", IsCollectCores ? 1 : 0));
			// The end value is written after the bool, not next to the start value. The reader
			// follows this same order.
			s.Write(String.Format("<{0:X}>", CollectionEndTimeSpanMinutes));
			s.Write(">");

		}


		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			Char[] prefix = new Char[2];

            s.Read(prefix, 0, 1);
            if (prefix[0] == containerEndChar) {
                return false;
            }

			if (prefix[0] != '<')
				throw new System.FormatException("class serialization does not start with '<'");

			// start class specific serialization
			UInt64 collectionStartTimeSpanMinutes = 0;
             BaseSerializable.DeserializeUlong(s, '*', out collectionStartTimeSpanMinutes);
			CollectionStartTimeSpanMinutes = collectionStartTimeSpanMinutes;
            bool isCollectCores = false;
             BaseSerializable.DeserializeBool(s, '*', out isCollectCores);
			IsCollectCores = isCollectCores;
			UInt64 collectionEndTimeSpanMinutes = 0;
             BaseSerializable.DeserializeUlong(s, '*', out collectionEndTimeSpanMinutes);
			CollectionEndTimeSpanMinutes = collectionEndTimeSpanMinutes;
			// end class specific serialization

			s.Read(prefix, 0, 1);
			if (prefix[0] != '>')
				throw new System.FormatException("class serialization does not end with '>'");

			return true;
		}

		// main class needs only specific class serialization
		// no need for prefix & suffix
		public override void Deserialize(StreamReader s)
		{
            if (!Deserialize(s, '*')) {
                throw new FormatException("main class deserialization failed");
            }
		}

		/// <summary>
		/// CompareTo - default comparison method.
		/// If derived objects need default comparison functionality, then the CompareTo should behave as here.
		/// Members must be valid comparable objects (Implement an internal IComparable interface).
		/// </summary>
		public override int CompareTo(Object o)
        {
			int ret;

			GetFilesToCollectGranularly_SR other = (GetFilesToCollectGranularly_SR) o;

			ret = this.CollectionStartTimeSpanMinutes.CompareTo(other.CollectionStartTimeSpanMinutes);
			if (ret != 0)
				return ret;
			ret = this.IsCollectCores.CompareTo(other.IsCollectCores);
			if (ret != 0)
				return ret;
			ret = this.CollectionEndTimeSpanMinutes.CompareTo(other.CollectionEndTimeSpanMinutes);
			if (ret != 0)
				return ret;
			return 0;
		}

		/// <summary>
		/// Equals - default equality method.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// </summary>
		public override bool Equals(Object obj)
        {
            if (obj == null)
                return false;

            if (this.GetType() != obj.GetType())
                return false;

			return CompareTo(obj) == 0;
		}

        
		/// <summary>
		/// GetHashCode - default hashing functionality.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// </summary>
		public override int GetHashCode()
		{
			return 0 + CollectionStartTimeSpanMinutes.GetHashCode() + IsCollectCores.GetHashCode() + CollectionEndTimeSpanMinutes.GetHashCode();
		}

		/// <summary>
		/// ToString - display all objects for debugging.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// Members must be valid comparable objects (Implement an internal ToString() function).
		/// </summary>
		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("<");
			sb.Append("CollectionStartTimeSpanMinutes=");
            sb.Append(CollectionStartTimeSpanMinutes.ToString());
            sb.Append(" ");
			sb.Append("IsCollectCores=");
            sb.Append(IsCollectCores.ToString());
            sb.Append(" ");
			sb.Append("CollectionEndTimeSpanMinutes=");
            sb.Append(CollectionEndTimeSpanMinutes.ToString());
            sb.Append(" ");
			sb.Append(">");
			return sb.ToString();
		}
		
		/// <summary>
		/// set class values to semi random values according to their type.
		/// Members values can be semi limited in order to help 
		/// </summary>
        public override void SetRandom(Random rand)
		{
			CollectionStartTimeSpanMinutes = NextUInt64(rand);
			// Next(0, 1) always returns 0, so IsCollectCores is always false.
			IsCollectCores = rand.Next(0, 1) != 0;
			CollectionEndTimeSpanMinutes = NextUInt64(rand);
		}
	}

		/// <summary>
		/// A log file located on the VRA.
		/// </summary>
	public class VraLogFileEntry_SR : BaseSerializable
    {
        public String InternalFilePath { get; protected set; }
        public Int32 FileSizeInBytes   { get; protected set; }
		
		
        /// <summary>
        /// Default Constructor
        /// </summary>
		public VraLogFileEntry_SR()
		{
             this.InternalFilePath = "";
             this.FileSizeInBytes = 0;
		}
		
		
        /// <summary>
        /// FULL Values Constructor
        /// </summary>
		public VraLogFileEntry_SR(String internalFilePath, Int32   fileSizeInBytes)
		{
             this.InternalFilePath = internalFilePath;
             this.FileSizeInBytes = fileSizeInBytes;
		}
			

		/// <summary>
		/// serialize the VraLogFileEntry_SR to an output stream
		/// </summary>
		/// <param name="s">output stream</param>
		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			// Strings are framed by double quotes with no escaping, so an embedded quote would end
			// the value early. This refuses it rather than write an unreadable stream.
			if (InternalFilePath.Contains("\""))
				throw new Exception("serializer cannot serialize strings with double quotes (\") member name=InternalFilePath val=" + InternalFilePath);
			// For example, path a/b.log with size 512 becomes "<<"a/b.log"><200>>".
			s.Write("<\"" + InternalFilePath + "\">");
			// The {0:X} format of a negative Int32 gives its two's-complement form. -1 is written
			// as "FFFFFFFF".
			s.Write(String.Format("<{0:X}>", FileSizeInBytes));
			s.Write(">");

		}


		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			Char[] prefix = new Char[2];

            s.Read(prefix, 0, 1);
            if (prefix[0] == containerEndChar) {
                return false;
            }

			if (prefix[0] != '<')
				throw new System.FormatException("class serialization does not start with '<'");

			// start class specific serialization
			String internalFilePath = "";
             BaseSerializable.DeserializeString(s, '*', out internalFilePath);
			InternalFilePath = internalFilePath;
			Int32 fileSizeInBytes = 0;
             BaseSerializable.DeserializeInt(s, '*', out fileSizeInBytes);
			FileSizeInBytes = fileSizeInBytes;
			// end class specific serialization

			s.Read(prefix, 0, 1);
			if (prefix[0] != '>')
				throw new System.FormatException("class serialization does not end with '>'");

			return true;
		}

		// main class needs only specific class serialization
		// no need for prefix & suffix
		public override void Deserialize(StreamReader s)
		{
            if (!Deserialize(s, '*')) {
                throw new FormatException("main class deserialization failed");
            }
		}

		/// <summary>
		/// CompareTo - default comparison method.
		/// If derived objects need default comparison functionality, then the CompareTo should behave as here.
		/// Members must be valid comparable objects (Implement an internal IComparable interface).
		/// </summary>
		public override int CompareTo(Object o)
        {
			int ret;

			VraLogFileEntry_SR other = (VraLogFileEntry_SR) o;

			// This uses the culture-sensitive string CompareTo, so ordering may differ between
			// cultures. It throws if InternalFilePath is null.
			ret = this.InternalFilePath.CompareTo(other.InternalFilePath);
			if (ret != 0)
				return ret;
			ret = this.FileSizeInBytes.CompareTo(other.FileSizeInBytes);
			if (ret != 0)
				return ret;
			return 0;
		}

		/// <summary>
		/// Equals - default equality method.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// </summary>
		public override bool Equals(Object obj)
        {
            if (obj == null)
                return false;

            if (this.GetType() != obj.GetType())
                return false;

			return CompareTo(obj) == 0;
		}

        
		/// <summary>
		/// GetHashCode - default hashing functionality.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// </summary>
		public override int GetHashCode()
		{
			// This throws if InternalFilePath was set to null through the full constructor.
			return 0 + InternalFilePath.GetHashCode() + FileSizeInBytes.GetHashCode();
		}

		/// <summary>
		/// ToString - display all objects for debugging.
		/// If derived objects need default Equals/GetHashCode functionality, then they should behave as here.
		/// Members must be valid comparable objects (Implement an internal ToString() function).
		/// </summary>
		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("<");
			sb.Append("InternalFilePath=");
            sb.Append(InternalFilePath.ToString());
            sb.Append(" ");
			sb.Append("FileSizeInBytes=");
            sb.Append(FileSizeInBytes.ToString());
            sb.Append(" ");
			sb.Append(">");
			return sb.ToString();
		}
		
		/// <summary>
		/// set class values to semi random values according to their type.
		/// Members values can be semi limited in order to help 
		/// </summary>
        public override void SetRandom(Random rand)
		{
			InternalFilePath = RandomString(rand);
			// The size is never negative here, even though the field allows it.
			FileSizeInBytes = rand.Next(0, Int32.MaxValue);
		}
    }

}
