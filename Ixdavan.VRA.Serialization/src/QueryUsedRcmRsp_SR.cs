/*
 * Wraps one optional RcmStatus_SR in the same '<...>' text form as the other serializable types.
 * It writes a presence flag as '<1>' or '<0>', followed by the nested status only when the flag is
 * 1. Deserialize reads the flag first and parses a nested status only if the flag is non-zero, so
 * reader and writer agree on whether the inner object is there. CompareTo, Equals, GetHashCode and
 * ToString all treat a null Status as a valid, distinct value.
 */
using System;

namespace Ixdavan.VRA.Serialization
{
	/// <summary>
	/// A class which can be serialized. It holds the optional global RCM status.
	/// </summary>
	public class QueryUsedRcmRsp_SR : BaseSerializable
	{
		/// <summary>
		/// Main container to hold the global RCM status. The parameter may be null, meaning the RCM component 
		/// is not currently in use anywhere.
		/// </summary>
		public RcmStatus_SR Status { get; protected set; }
		
        /// <summary>
		/// Initializes with default values
		/// </summary>
        public QueryUsedRcmRsp_SR()
        {
        	Status = null;
        }
        
        /// <summary>
		/// Initializes with given values
		/// </summary>
        public QueryUsedRcmRsp_SR(RcmStatus_SR status)
        {
        	Status = status;
        }

    	public override void Serialize(System.IO.StreamWriter s) 
		{
        	s.Write("<");
        	// Example: with no status the whole object is <<0>>; with one set it is <<1>, then the
        	// status's own serialization, then a closing '>'.
        	int OptionalStatusIsSet = (Status != null) ? 1 : 0;
        	s.Write(String.Format("<{0:X}>", OptionalStatusIsSet));
        	if (OptionalStatusIsSet != 0)
        	{
        		Status.Serialize(s);
        	}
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
    		int OptionalStatusIsSet = 0;
    		BaseSerializable.DeserializeInt(s, '*', out OptionalStatusIsSet);
    		// With a zero flag nothing more is read, and Status keeps the value it had before this
    		// call, which is null for a default-constructed instance.
    		if (OptionalStatusIsSet != 0)
    		{
    			Status = new RcmStatus_SR();
	    		RcmStatus_SR tmpStatus = new RcmStatus_SR();
	    		tmpStatus.Deserialize(s, '*');
	    		Status = tmpStatus;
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
    		QueryUsedRcmRsp_SR other = (QueryUsedRcmRsp_SR)o;
	    	int res;
	    	bool OptionalStatusIsSet = (Status != null);
	    	bool OptionalStatusIsSetOther = (other.Status != null);
	    	// The other object's flag is compared against this one's, so the order is reversed: an
	    	// object with a status sorts before one without, because false.CompareTo(true) is
	    	// negative. Two objects without a status compare equal.
	    	res = OptionalStatusIsSetOther.CompareTo(OptionalStatusIsSet);
	    	if (res != 0)
	    	{
	    		return res;
	    	}
	    	if (!OptionalStatusIsSet)
	    	{
	    		return 0;
	    	}
	    	res = Status.CompareTo(other.Status);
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
    		res += (Status != null) ? Status.GetHashCode() : 0;
			return res;
    	}
    	
    	public override string ToString()
    	{
	    	System.Text.StringBuilder b = new System.Text.StringBuilder();
	    	b.Append("<");
	    	b.Append("Status=");
	    	if (Status == null)
	    	{
	    		b.Append("NA");
	    	}
	    	else
	    	{
	        	b.Append(Status.ToString());
	    	}
			b.Append(" ");
	    	b.Append(">");
			return b.ToString();
    	}

		public override void SetRandom(System.Random rand)
	    {   
	       // About half the draws leave Status null, so random instances cover both the present
	       // and the absent case.
	       if (rand.Next(0, int.MaxValue) % 2 != 0)
	       {
	          Status = new RcmStatus_SR();
	          Status.SetRandom(rand);
	       }
	       else
	       {
	          Status = null;
	       }
	    }
	}
}
