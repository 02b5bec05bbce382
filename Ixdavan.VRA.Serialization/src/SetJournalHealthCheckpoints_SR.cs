/*
 * Carries a map from mirror identifier to a checkpoint identifier and converts it to and from a
 * bracketed text form in uppercase hexadecimal. Serialize and the two-argument Deserialize must
 * stay in step. The one-argument Deserialize wraps the two-argument one for a top-level object,
 * using '*' as the end character. CompareTo gives the ordering that Equals relies on, and
 * SetRandom fills the map with random pairs.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace Ixdavan.VRA.Serialization
{
	public class SetJournalHealthCheckpoints_SR : BaseSerializable
	{

	/// <summary>
	/// value is CP identifier
	/// </summary>
	public Dictionary<UInt64, UInt64> MirrorIdentifiersToHealthCheckpoints
		{
			get; protected set;
		}

       public SetJournalHealthCheckpoints_SR()
        {
			// The map must be empty before Deserialize runs, since that method throws when entries
			// already exist.
			MirrorIdentifiersToHealthCheckpoints = new Dictionary<UInt64, UInt64>();

		}

        public SetJournalHealthCheckpoints_SR(Dictionary<UInt64, UInt64> mirrorIdentifiersToHealthCheckpoints)
        {
			// Holds the caller's dictionary by reference, so changes the caller makes to it are
			// visible here.
			MirrorIdentifiersToHealthCheckpoints = mirrorIdentifiersToHealthCheckpoints;

		}

	/// <summary>
	/// Output is '&lt;{', then &lt;key&gt;&lt;value&gt; in hex for each pair, then '}&gt;'. For
	/// example, {0xFF: 2} gives &lt;{&lt;FF&gt;&lt;2&gt;}&gt;, and an empty map gives &lt;{}&gt;.
	/// </summary>
	public override void Serialize(StreamWriter s)
	{
	        s.Write("<");

	        s.Write("{");
	        foreach (KeyValuePair<UInt64, UInt64> pair in MirrorIdentifiersToHealthCheckpoints)
	        {
	            s.Write(string.Format("<{0:X}>", pair.Key));
	            s.Write(string.Format("<{0:X}>", pair.Value));
	        }
	        s.Write("}");

	        s.Write(">");
	}

	public bool Deserialize(StreamReader s, Char containerEndChar)
	{
		Char[] tmpString = new Char[2];
		s.Read(tmpString, 0, 1);
		// If the enclosing container's end character appears where '<' should be, there is nothing
		// more to read, and this is signalled by returning false.
		if(tmpString[0] == containerEndChar)
		    {
			    return false;
		    }
		if(tmpString[0] != '<')
		    {
				throw new FormatException("class serialization does not start with '<'");
		    }

	        if (MirrorIdentifiersToHealthCheckpoints.Count != 0)
	        {
	            throw new FormatException("MirrorIdentifiersToHealthCheckpoints is not empty");
	        }
	        
	        s.Read(tmpString, 0, 1);
	        if (tmpString[0] != '{')
	        {
	            throw new FormatException("Dictionary serialization does not start with '}'");
            }

	        UInt64 key = 0;
	        // Reads keys until the helper, given '}', returns false. A missing value after a key
	        // throws, and a repeated key keeps its later value.
	        while (DeserializeUlong(s, '}', out key))
	        {
	            UInt64 value = 0;
	            if (!DeserializeUlong(s, '}', out value))
	            {
	                throw new Exception("Unexpected dictionary value format");
	            }
	            MirrorIdentifiersToHealthCheckpoints[key] = value;
	        }

	// After the entries, '>' must close the object, or a FormatException is raised.
	s.Read(tmpString, 0, 1);
	if(tmpString[0] != '>')
	    {
			throw new FormatException("class serialization does not end with '>'");
	    }
	return true;
}
	/// <summary>
	/// main deserialize method (called from MapperDelegate)
	/// </summary>
	public override void Deserialize(StreamReader s)
	{
		// A false result here means the stream held '*' where the object should start.
		if (Deserialize(s, '*') == false)
		{
			throw new FormatException("main class deserialization failed");
		}
	}

	/// <summary>
	/// Orders by entry count first, then pairwise over both maps sorted by key, comparing key and
	/// then value. For example, {2:7} against {2:9} compares 7 with 9 and returns a negative value.
	/// </summary>
	public override int CompareTo(object o)
	{
		int ret;
	    
	    SetJournalHealthCheckpoints_SR comapree = (SetJournalHealthCheckpoints_SR)o;

	    if (MirrorIdentifiersToHealthCheckpoints.Count != comapree.MirrorIdentifiersToHealthCheckpoints.Count)
	    {
	        return MirrorIdentifiersToHealthCheckpoints.Count - comapree.MirrorIdentifiersToHealthCheckpoints.Count;
	    }
	    var sortedMirGuidSet1 = new SortedDictionary<UInt64, UInt64>(MirrorIdentifiersToHealthCheckpoints);
	    var sortedMirGuidSet2 = new SortedDictionary<UInt64, UInt64>(comapree.MirrorIdentifiersToHealthCheckpoints);

	    var sortedMirsEnum1 = sortedMirGuidSet1.GetEnumerator();
	    var sortedMirsEnum2 = sortedMirGuidSet2.GetEnumerator();
	        
	    // The counts are equal at this point, so both enumerators end together and no entries are
	    // skipped.
	    while (sortedMirsEnum1.MoveNext() && sortedMirsEnum2.MoveNext())
	    {
	        var left = sortedMirsEnum1.Current;
	        var right = sortedMirsEnum2.Current;
                
	        ret = left.Key.CompareTo(right.Key);
	        if (ret != 0)
	        {
	            return ret;
	        }
            
	        ret = left.Value.CompareTo(right.Value);
	        if (ret != 0)
	        {
	            return ret;
	        }
	    }
	return 0;
}

public override bool Equals(object obj)
{
	// Only objects of the exact same runtime type can be equal; for those, CompareTo decides.
	if (obj == null || GetType() != obj.GetType())
	    {
		    return false;
	    }
	return CompareTo(obj) == 0;
}
	/// <summary>
	/// serves to identify 
	/// </summary>
	public override int GetHashCode()
	{
	return EntriesHash(MirrorIdentifiersToHealthCheckpoints);
}

	/// <summary>
	/// used for dump 
	/// </summary>
	public override string ToString()
	{
		StringBuilder ret = new StringBuilder();
		ret.Append("<");
		ret.Append("MirrorIdentifiersToHealthCheckpoints=");
		        ret.Append("{");
		        foreach (KeyValuePair<UInt64, UInt64> pair in MirrorIdentifiersToHealthCheckpoints)
		        {
		            // Keys and values print in decimal here, unlike the hex used by Serialize.
		            ret.Append(pair.Key + "=>");
		            ret.Append(pair.Value + " ");
		        }
		        ret.Append("}");
		ret.Append(" ");
		ret.Append(">");
		
		return ret.ToString();
	}

public override void SetRandom(Random rand)
{
	        // Adds 0 to 999 random pairs on top of whatever the map already holds; a repeated
	        // random key overwrites the earlier value.
	        Int32 i2 = rand.Next(0, 1000);
	        for (int i = 0; i < i2; i++)
	        {
	            UInt64 mirrorGuid = 0;
	            mirrorGuid = NextUInt64(rand);

	            UInt64 cpId = 0;
	            cpId = NextUInt64(rand);

	            MirrorIdentifiersToHealthCheckpoints[mirrorGuid] = cpId;
	        }

}
}
}
