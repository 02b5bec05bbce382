/*
 * Holds four counters, three ulong byte totals and one uint rate, and turns them into a fixed
 * sequence of '<hex>' fields wrapped in '<' and '>'. Deserialize reads the fields back in exactly
 * the order Serialize writes them, and CompareTo compares them in that same order. A new field
 * therefore needs the same position in Serialize, Deserialize, CompareTo, GetHashCode and
 * ToString.
 */
using System;

namespace Ixdavan.VRA.Serialization
{
	public class VraQueueStatus2_SR : BaseSerializable
	{
		/// <summary>
		/// Sum of the size of the TCP chunks from the network.
		/// </summary>
		public ulong IncomingBytes { get; protected set; }

		/// <summary>
		/// Sum of the size of the segments coming out of the queue after the split stage.
		/// </summary>
		public ulong OutgoingBytes { get; protected set; }

		/// <summary>
		/// Sum of the size of the TCP chunks queued at the time of sampling before in the queue.
		/// </summary>
		public ulong OccupancyBytes { get; protected set; }

		/// <summary>
		/// Data size sync mode read rate.
		/// </summary>
		public uint SyncReadRate { get; protected set; }
		
        /// <summary>
		/// Initializes with default values
		/// </summary>
        public VraQueueStatus2_SR()
        {
        	IncomingBytes = 0;
        	OutgoingBytes = 0;
        	OccupancyBytes = 0;
        	SyncReadRate = 0;
        }
        
        /// <summary>
		/// Initializes with given values
		/// </summary>
        public VraQueueStatus2_SR(ulong incomingBytes, ulong outgoingBytes, ulong occupancyBytes, uint syncReadRate)
        {
        	IncomingBytes = incomingBytes;
        	OutgoingBytes = outgoingBytes;
        	OccupancyBytes = occupancyBytes;
        	SyncReadRate = syncReadRate;
        }

    	public override void Serialize(System.IO.StreamWriter s) 
		{
        	// Example: the values 4096, 255, 0 and 10 are written as <<1000><FF><0><A>>. The
        	// fields carry no names, so only their order identifies them.
        	s.Write("<");
        	s.Write(String.Format("<{0:X}>", IncomingBytes));
        	s.Write(String.Format("<{0:X}>", OutgoingBytes));
        	s.Write(String.Format("<{0:X}>", OccupancyBytes));
        	s.Write(String.Format("<{0:X}>", SyncReadRate));
        	s.Write(">");
    	}
    	
    	/// <summary>
    	/// Returns false if the first character is containerEndChar, which lets a caller reading a
    	/// sequence of these stop at its terminator. Any other character except '&lt;' throws
    	/// FormatException.
    	/// </summary>
    	public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
    	{
    		char[] containerBegin = new char[2];
    		s.Read(containerBegin, 0, 1);
			if (containerBegin[0] == containerEndChar) 
			{
				return false;
			}
    		if (containerBegin[0] != '<') 
			{
				throw new FormatException("class serialization does not start with '<'");
			}
    		// The field order here must match Serialize: incoming, outgoing, occupancy, then the
    		// rate.
    		ulong tmpIncomingBytes = 0;
    		BaseSerializable.DeserializeUlong(s, '*', out tmpIncomingBytes);
    		IncomingBytes = tmpIncomingBytes;
    		ulong tmpOutgoingBytes = 0;
    		BaseSerializable.DeserializeUlong(s, '*', out tmpOutgoingBytes);
    		OutgoingBytes = tmpOutgoingBytes;
    		ulong tmpOccupancyBytes = 0;
    		BaseSerializable.DeserializeUlong(s, '*', out tmpOccupancyBytes);
    		OccupancyBytes = tmpOccupancyBytes;
    		uint tmpSyncReadRate = 0;
    		BaseSerializable.DeserializeUint(s, '*', out tmpSyncReadRate);
    		SyncReadRate = tmpSyncReadRate;
    		// The closing '>' is checked after all four values, so an extra trailing '<...>' field
    		// fails here with FormatException.
    		s.Read(containerBegin, 0, 1);
			if (containerBegin[0] != '>') 
			{
				throw new FormatException("class serialization does not end with '>'");
			}
    		
    		return true;
    	}
    	
    	public override void Deserialize(System.IO.StreamReader s) 
		{
			if (!Deserialize(s, '*'))
			{
				throw new FormatException("main class deserialization failed");
			}
    	}
    	
    	public override int CompareTo(object o)
    	{
    		VraQueueStatus2_SR other = (VraQueueStatus2_SR)o;
	    	int res;
	    	// The order is lexicographic: IncomingBytes decides first and later fields only break
	    	// ties, so (1, 900, ...) sorts before (2, 0, ...).
	    	res = IncomingBytes.CompareTo(other.IncomingBytes);
			if (res != 0)
			{
				return res;
			}	
	    	res = OutgoingBytes.CompareTo(other.OutgoingBytes);
			if (res != 0)
			{
				return res;
			}	
	    	res = OccupancyBytes.CompareTo(other.OccupancyBytes);
			if (res != 0)
			{
				return res;
			}	
	    	res = SyncReadRate.CompareTo(other.SyncReadRate);
			if (res != 0)
			{
				return res;
			}	
    		return 0;
    	}
    	
    	public override bool Equals(object obj)
    	{
			if (obj == null || GetType() != obj.GetType()) 
			{
				return false;
			}
			
    		return CompareTo(obj) == 0;
    	}
    	
    	public override int GetHashCode()
    	{
			int res = 0;
    		// The four hashes are simply added, so values swapped between the two ulong fields can
    		// give the same hash. Equals still tells such objects apart through CompareTo.
    		res += IncomingBytes.GetHashCode();
    		res += OutgoingBytes.GetHashCode();
    		res += OccupancyBytes.GetHashCode();
    		res += SyncReadRate.GetHashCode();
			return res;
    	}
    	
    	public override string ToString()
    	{
	    	System.Text.StringBuilder b = new System.Text.StringBuilder();
	    	// Prints the values in decimal with field names, unlike the hex, unnamed form that
	    	// Serialize writes.
	    	b.Append("<");
	    	b.Append("IncomingBytes=");
	    	b.Append(IncomingBytes.ToString());
			b.Append(" ");
	    	b.Append("OutgoingBytes=");
	    	b.Append(OutgoingBytes.ToString());
			b.Append(" ");
	    	b.Append("OccupancyBytes=");
	    	b.Append(OccupancyBytes.ToString());
			b.Append(" ");
	    	b.Append("SyncReadRate=");
	    	b.Append(SyncReadRate.ToString());
			b.Append(" ");
	    	b.Append(">");
			return b.ToString();
    	}

		public override void SetRandom(System.Random rand)
	    {   
	       // Each field gets a new random value from the BaseSerializable helpers, replacing any
	       // previous one.
	       IncomingBytes = BaseSerializable.NextUInt64(rand);
	       OutgoingBytes = BaseSerializable.NextUInt64(rand);
	       OccupancyBytes = BaseSerializable.NextUInt64(rand);
	       SyncReadRate = BaseSerializable.NextUInt32(rand);
	    }
	}
}
