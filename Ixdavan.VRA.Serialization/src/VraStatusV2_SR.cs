/*
 * Groups an identifier, two uint counters, a list of ulong values and two IoSizesHistogram_SR
 * objects, and serializes them as one '<...>' record in which the nested histograms appear as
 * their own complete records. Deserialize walks the same sequence: three numbers, the bracketed
 * list, a fresh histogram for each of the two nested slots, and finally the closing '>'. CompareTo
 * follows that order too, and Equals, GetHashCode and ToString build on it, delegating to the
 * histogram class for the nested parts.
 */
using System;
using System.Collections.Generic;

namespace Ixdavan.VRA.Serialization
{
	public class VraStatusV2_SR : BaseSerializable
	{
		/// <summary>
		/// The internal identifier for this VRA instance.
		/// </summary>
		public ulong VraInternalIdentifier { get; protected set; }

		/// <summary>
		/// The number of times the net in transmission engines were limited by the traffic regulator due to imposed limitations.
		/// It is set from the minBandwidthModifications field of the RCM EMA to which a NetEng registers.
		/// </summary>
		public uint TimesLimitedByBwRegulator { get; protected set; }

		/// <summary>
		/// The number of times the net in transmission engines were forced to pause data reception from the NetReceivers. 
		/// It is set from the zbdestinationPausedNetReceivers field in the BufferDestinationBwUpdate message of the VraBuffer component.
		/// </summary>
		public uint TimesNetRecvPaused { get; protected set; }

		public List<ulong> CompressionLevelsHistogram { get; protected set; }

		public IoSizesHistogram_SR IoSizesBeforeSplit { get; protected set; }

		public IoSizesHistogram_SR IoSizesAfterSplit { get; protected set; }
		
        /// <summary>
		/// Initializes with default values
		/// </summary>
        public VraStatusV2_SR()
        {
        	VraInternalIdentifier = 0;
        	TimesLimitedByBwRegulator = 0;
        	TimesNetRecvPaused = 0;
        	CompressionLevelsHistogram = new List<ulong>();
        	IoSizesBeforeSplit = new IoSizesHistogram_SR();
        	IoSizesAfterSplit = new IoSizesHistogram_SR();
        }
        
        /// <summary>
		/// Initializes with given values
		/// </summary>
        public VraStatusV2_SR(ulong vraInternalIdentifier, uint timesLimitedByBwRegulator, uint timesNetRecvPaused, List<ulong> compressionLevelsHistogram, IoSizesHistogram_SR ioSizesBeforeSplit, IoSizesHistogram_SR ioSizesAfterSplit)
        {
        	VraInternalIdentifier = vraInternalIdentifier;
        	TimesLimitedByBwRegulator = timesLimitedByBwRegulator;
        	TimesNetRecvPaused = timesNetRecvPaused;
        	// The list and both histograms are kept by reference. They must not be null, since
        	// Serialize, CompareTo, GetHashCode and SetRandom read them without a null check.
        	CompressionLevelsHistogram = compressionLevelsHistogram;
        	IoSizesBeforeSplit = ioSizesBeforeSplit;
        	IoSizesAfterSplit = ioSizesAfterSplit;
        }

    	public override void Serialize(System.IO.StreamWriter s) 
		{
        	// Example: a default-constructed instance is written as <<0><0><0>[]<[][]><[][]>>,
        	// where the two <[][]> groups are the empty histograms.
        	s.Write("<");
        	s.Write(String.Format("<{0:X}>", VraInternalIdentifier));
        	s.Write(String.Format("<{0:X}>", TimesLimitedByBwRegulator));
        	s.Write(String.Format("<{0:X}>", TimesNetRecvPaused));
        	s.Write("[");
        	for(int i = 0; i < CompressionLevelsHistogram.Count; ++i)
        	{
        		s.Write(String.Format("<{0:X}>", CompressionLevelsHistogram[i]));
        	}
        	s.Write("]");
        	// Each histogram writes its own enclosing '<' and '>', so no separator is needed
        	// between them or after the list.
        	IoSizesBeforeSplit.Serialize(s);
        	IoSizesAfterSplit.Serialize(s);
        	s.Write(">");
    	}
    	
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
    		ulong tmpVraInternalIdentifier = 0;
    		BaseSerializable.DeserializeUlong(s, '*', out tmpVraInternalIdentifier);
    		VraInternalIdentifier = tmpVraInternalIdentifier;
    		uint tmpTimesLimitedByBwRegulator = 0;
    		BaseSerializable.DeserializeUint(s, '*', out tmpTimesLimitedByBwRegulator);
    		TimesLimitedByBwRegulator = tmpTimesLimitedByBwRegulator;
    		uint tmpTimesNetRecvPaused = 0;
    		BaseSerializable.DeserializeUint(s, '*', out tmpTimesNetRecvPaused);
    		TimesNetRecvPaused = tmpTimesNetRecvPaused;
    		// Values are appended, so an instance whose list already has entries is refused here;
    		// deserialize into a newly constructed object.
    		if (CompressionLevelsHistogram.Count > 0)
    		{
    			throw new FormatException("CompressionLevelsHistogram is not empty");
    		}
    		s.Read(containerBegin, 0, 1);
			if (containerBegin[0] != '[') 
			{
				throw new FormatException("List serialization does not start with '['");
			}
			while (true)
			{
				ulong DeserializeInstance = 0;
				// Reads ulong elements until the helper reports the closing ']'. The loop then
				// stops, and the next read belongs to the first histogram.
				if (BaseSerializable.DeserializeUlong(s, ']', out DeserializeInstance) == false)
				{
					break;
				}
				else
				{
					CompressionLevelsHistogram.Add(DeserializeInstance);
				}
			}
    		// A new histogram is made for each slot because IoSizesHistogram_SR.Deserialize throws
    		// if its lists are not empty. The previous histogram object is replaced, not refilled.
    		IoSizesHistogram_SR tmpIoSizesBeforeSplit = new IoSizesHistogram_SR();
    		tmpIoSizesBeforeSplit.Deserialize(s, '*');
    		IoSizesBeforeSplit = tmpIoSizesBeforeSplit;
    		IoSizesHistogram_SR tmpIoSizesAfterSplit = new IoSizesHistogram_SR();
    		tmpIoSizesAfterSplit.Deserialize(s, '*');
    		IoSizesAfterSplit = tmpIoSizesAfterSplit;
    		s.Read(containerBegin, 0, 1);
			if (containerBegin[0] != '>') 
			{
				throw new FormatException("class serialization does not end with '>'");
			}
    		
    		return true;
    	}
    	
    	public override void Deserialize(System.IO.StreamReader s) 
		{
			// Entry point for a whole record. With '*' as the end character the stream must begin
			// with '<'; a leading '*' makes the inner call return false, which becomes a
			// FormatException.
			if (!Deserialize(s, '*'))
			{
				throw new FormatException("main class deserialization failed");
			}
    	}
    	
    	public override int CompareTo(object o)
    	{
    		VraStatusV2_SR other = (VraStatusV2_SR)o;
	    	int res;
	    	res = VraInternalIdentifier.CompareTo(other.VraInternalIdentifier);
			if (res != 0)
			{
				return res;
			}	
	    	res = TimesLimitedByBwRegulator.CompareTo(other.TimesLimitedByBwRegulator);
			if (res != 0)
			{
				return res;
			}	
	    	res = TimesNetRecvPaused.CompareTo(other.TimesNetRecvPaused);
			if (res != 0)
			{
				return res;
			}	
	    	// The list is compared by length before contents, so [9] sorts before [0, 0]: 1 - 2 =
	    	// -1. The histograms are consulted only when everything earlier is equal.
	    	if (CompressionLevelsHistogram.Count != other.CompressionLevelsHistogram.Count)
	    	{
	    		return CompressionLevelsHistogram.Count - other.CompressionLevelsHistogram.Count;
	    	}	
			for(int i = 0; i < CompressionLevelsHistogram.Count; ++i)
			{
				res = CompressionLevelsHistogram[i].CompareTo(other.CompressionLevelsHistogram[i]);
				if (res != 0)
				{
					return res;
				}	
			}		
	    	// Delegates to IoSizesHistogram_SR.CompareTo, which checks boundaries before counters.
	    	res = IoSizesBeforeSplit.CompareTo(other.IoSizesBeforeSplit);
			if (res != 0)
			{
				return res;
			}	
	    	res = IoSizesAfterSplit.CompareTo(other.IoSizesAfterSplit);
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
    		res += VraInternalIdentifier.GetHashCode();
    		res += TimesLimitedByBwRegulator.GetHashCode();
    		res += TimesNetRecvPaused.GetHashCode();
    		// Element-wise hash of the list, so equal contents give equal hashes.
    		foreach (ulong v in CompressionLevelsHistogram)
    		{
    			res += v.GetHashCode();
    		}
    		// The nested hashes come from the histograms' element-based GetHashCode, so two
    		// VraStatusV2_SR objects that are Equal also hash alike.
    		res += IoSizesBeforeSplit.GetHashCode();
    		res += IoSizesAfterSplit.GetHashCode();
			return res;
    	}
    	
    	public override string ToString()
    	{
	    	// Prints decimal values with field names and embeds each histogram through its own
	    	// ToString.
	    	System.Text.StringBuilder b = new System.Text.StringBuilder();
	    	b.Append("<");
	    	b.Append("VraInternalIdentifier=");
	    	b.Append(VraInternalIdentifier.ToString());
			b.Append(" ");
	    	b.Append("TimesLimitedByBwRegulator=");
	    	b.Append(TimesLimitedByBwRegulator.ToString());
			b.Append(" ");
	    	b.Append("TimesNetRecvPaused=");
	    	b.Append(TimesNetRecvPaused.ToString());
			b.Append(" ");
	    	b.Append("CompressionLevelsHistogram=");
	    	b.Append("[");
			for(int i = 0; i < CompressionLevelsHistogram.Count; ++i)
			{
				b.Append(CompressionLevelsHistogram[i].ToString() + " ");
			}
	    	b.Append("]");
			b.Append(" ");
	    	b.Append("IoSizesBeforeSplit=");
        	b.Append(IoSizesBeforeSplit.ToString());
			b.Append(" ");
	    	b.Append("IoSizesAfterSplit=");
        	b.Append(IoSizesAfterSplit.ToString());
			b.Append(" ");
	    	b.Append(">");
			return b.ToString();
    	}

		public override void SetRandom(System.Random rand)
	    {   
	       VraInternalIdentifier = BaseSerializable.NextUInt64(rand);
	       TimesLimitedByBwRegulator = BaseSerializable.NextUInt32(rand);
	       TimesNetRecvPaused = BaseSerializable.NextUInt32(rand);
	    	int count;
			// Appends 0 to 999 random values to the list, then randomizes the existing histogram
			// objects, which also append to their lists rather than starting over.
			count = rand.Next(0, 1000);
			for (int i = 0; i < count; i++)
			{
	       		ulong val = 0;
	       		val = BaseSerializable.NextUInt64(rand);
		   		CompressionLevelsHistogram.Add(val);
			}
	       IoSizesBeforeSplit.SetRandom(rand);
	       IoSizesAfterSplit.SetRandom(rand);
	    }
	}
}
