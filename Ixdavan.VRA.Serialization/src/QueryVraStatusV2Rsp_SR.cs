/*
 * Carries an optional VraStatusV2_SR in the shared bracketed hex format. It prefixes the status
 * with a presence flag, so a missing status is written as <<0>> and a present one as <<1>, the
 * nested status and '>'. The two-argument Deserialize mirrors Serialize step for step. The
 * single-argument overload calls it with '*' as the end character and turns a false result into a
 * FormatException. Ordering, equality and hashing treat null as a value of its own.
 */
using System;

namespace Ixdavan.VRA.Serialization
{
	public class QueryVraStatusV2Rsp_SR : BaseSerializable
	{
		public VraStatusV2_SR Status { get; protected set; }
		
        /// <summary>
		/// Initializes with default values
		/// </summary>
        public QueryVraStatusV2Rsp_SR()
        {
        	Status = null;
        }
        
        /// <summary>
		/// Initializes with given values
		/// </summary>
        public QueryVraStatusV2Rsp_SR(VraStatusV2_SR status)
        {
        	Status = status;
        }

    	public override void Serialize(System.IO.StreamWriter s) 
		{
        	s.Write("<");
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
    		// The nested status is read by VraStatusV2_SR.Deserialize, which reads its list and
    		// both histograms before control returns here to check the closing '>'.
    		if (OptionalStatusIsSet != 0)
    		{
    			Status = new VraStatusV2_SR();
	    		VraStatusV2_SR tmpStatus = new VraStatusV2_SR();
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
    		QueryVraStatusV2Rsp_SR other = (QueryVraStatusV2Rsp_SR)o;
	    	int res;
	    	bool OptionalStatusIsSet = (Status != null);
	    	bool OptionalStatusIsSetOther = (other.Status != null);
	    	// The reversed operands make a response that has a status sort ahead of one that lacks
	    	// it.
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
    		// A null status contributes 0, which matches CompareTo, where two null statuses are
    		// equal.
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
	       // Odd draws build and randomize a new status; even draws clear it.
	       if (rand.Next(0, int.MaxValue) % 2 != 0)
	       {
	          Status = new VraStatusV2_SR();
	          Status.SetRandom(rand);
	       }
	       else
	       {
	          Status = null;
	       }
	    }
	}
}
