/*
 * Keeps a list of uint bucket boundaries and a separate list of ulong counters, and converts both
 * to and from a bracketed hexadecimal text form. Serialize writes '<', the boundaries inside
 * '[...]', the counters inside '[...]', then '>', with each number as '<hex>'. The two-argument
 * Deserialize reads that layout back in the same order and appends into the lists, so it needs an
 * instance whose lists are still empty. CompareTo orders instances list by list and backs Equals,
 * and GetHashCode mixes every element so that Equal instances hash alike.
 */
using System;
using System.Collections.Generic;

namespace Ixdavan.VRA.Serialization
{
	public class IoSizesHistogram_SR : BaseSerializable
	{
		public List<uint> BucketBoundaries { get; protected set; }
		
		public List<ulong> BucketCounters { get; protected set; }
		
        /// <summary>
		/// Initializes with default values
		/// </summary>
        public IoSizesHistogram_SR()
        {
        	BucketBoundaries = new List<uint>();
        	BucketCounters = new List<ulong>();
        }
        
        /// <summary>
		/// Initializes with given values
		/// </summary>
        public IoSizesHistogram_SR(List<uint> bucketBoundaries, List<ulong> bucketCounters)
        {
        	// Keeps the caller's list references as given; a null list makes Serialize, CompareTo,
        	// ToString and GetHashCode throw when they read it.
        	BucketBoundaries = bucketBoundaries;
        	BucketCounters = bucketCounters;
        }

    	public override void Serialize(System.IO.StreamWriter s) 
		{
        	s.Write("<");
        	s.Write("[");
        	for(int i = 0; i < BucketBoundaries.Count; ++i)
        	{
        		// Example: boundaries [16, 255] with counters [3] give <[<10><FF>][<3>]>; the X
        		// specifier writes uppercase hex without a prefix or padding.
        		s.Write(String.Format("<{0:X}>", BucketBoundaries[i]));
        	}
        	s.Write("]");
        	s.Write("[");
        	for(int i = 0; i < BucketCounters.Count; ++i)
        	{
        		s.Write(String.Format("<{0:X}>", BucketCounters[i]));
        	}
        	s.Write("]");
        	s.Write(">");
    	}
    	
    	/// <summary>
    	/// Returns false as soon as the first character equals containerEndChar, so a caller
    	/// reading several of these in a row can stop at its terminator. Any other first character
    	/// except '&lt;' throws FormatException.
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
    		// Entries are appended, so an instance that already holds boundaries is refused rather
    		// than mixed with new data.
    		if (BucketBoundaries.Count > 0)
    		{
    			throw new FormatException("BucketBoundaries is not empty");
    		}
    		s.Read(containerBegin, 0, 1);
			if (containerBegin[0] != '[') 
			{
				throw new FormatException("List serialization does not start with '['");
			}
			while (true)
			{
				uint DeserializeInstance = 0;
				// Each call reads one element. A false result marks the ']' that closes the
				// boundaries and ends the loop, so the next character must be the '[' of the
				// counters.
				if (BaseSerializable.DeserializeUint(s, ']', out DeserializeInstance) == false)
				{
					break;
				}
				else
				{
					BucketBoundaries.Add(DeserializeInstance);
				}
			}
    		if (BucketCounters.Count > 0)
    		{
    			throw new FormatException("BucketCounters is not empty");
    		}
    		s.Read(containerBegin, 0, 1);
			if (containerBegin[0] != '[') 
			{
				throw new FormatException("List serialization does not start with '['");
			}
			while (true)
			{
				ulong DeserializeInstance = 0;
				if (BaseSerializable.DeserializeUlong(s, ']', out DeserializeInstance) == false)
				{
					break;
				}
				else
				{
					BucketCounters.Add(DeserializeInstance);
				}
			}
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
    		IoSizesHistogram_SR other = (IoSizesHistogram_SR)o;
	    	int res;
	    	// Length decides first, whatever the contents: [5] against [1, 2] returns 1 - 2 = -1.
	    	// Lists of equal length are compared element by element, boundaries before counters.
	    	if (BucketBoundaries.Count != other.BucketBoundaries.Count)
	    	{
	    		return BucketBoundaries.Count - other.BucketBoundaries.Count;
	    	}	
			for(int i = 0; i < BucketBoundaries.Count; ++i)
			{
				res = BucketBoundaries[i].CompareTo(other.BucketBoundaries[i]);
				if (res != 0)
				{
					return res;
				}	
			}		
	    	if (BucketCounters.Count != other.BucketCounters.Count)
	    	{
	    		return BucketCounters.Count - other.BucketCounters.Count;
	    	}	
			for(int i = 0; i < BucketCounters.Count; ++i)
			{
				res = BucketCounters[i].CompareTo(other.BucketCounters[i]);
				if (res != 0)
				{
					return res;
				}	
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
    		// Both list hashes are computed from the elements, so Equal histograms share a hash
    		// code.
    		unchecked
    		{
    			// Example: boundaries [1, 2] and no counters give 1, then 1*31+2 = 33, then
    			// 33*31+2 = 1025 for the count, then 1025*31+0 = 31775. The unchecked block lets
    			// long lists wrap around instead of throwing.
    			foreach (uint b in BucketBoundaries) res = res * 31 + b.GetHashCode();
    			res = res * 31 + BucketBoundaries.Count;
    			foreach (ulong c in BucketCounters) res = res * 31 + c.GetHashCode();
    			res = res * 31 + BucketCounters.Count;
    		}
			return res;
    	}
    	
    	public override string ToString()
    	{
	    	System.Text.StringBuilder b = new System.Text.StringBuilder();
	    	b.Append("<");
	    	b.Append("BucketBoundaries=");
	    	b.Append("[");
			for(int i = 0; i < BucketBoundaries.Count; ++i)
			{
				b.Append(BucketBoundaries[i].ToString() + " ");
			}
	    	b.Append("]");
			b.Append(" ");
	    	b.Append("BucketCounters=");
	    	b.Append("[");
			for(int i = 0; i < BucketCounters.Count; ++i)
			{
				b.Append(BucketCounters[i].ToString() + " ");
			}
	    	b.Append("]");
			b.Append(" ");
	    	b.Append(">");
			return b.ToString();
    	}

		public override void SetRandom(System.Random rand)
	    {   
	    	int count;
			// Adds 0 to 999 random values to each list on top of any existing entries, since Next
			// excludes its upper bound. The two lengths are drawn separately.
			count = rand.Next(0, 1000);
			for (int i = 0; i < count; i++)
			{
	       		uint val = 0;
	       		val = BaseSerializable.NextUInt32(rand);
		   		BucketBoundaries.Add(val);
			}
	    	int count1;
			count1 = rand.Next(0, 1000);
			for (int i = 0; i < count1; i++)
			{
	       		ulong val = 0;
	       		val = BaseSerializable.NextUInt64(rand);
		   		BucketCounters.Add(val);
			}
	    }
	}
}
