using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace Ixdavan.VRA.Serialization
{
	/// <summary>
	/// A bitmap describing all checkpoints in the journal
	/// </summary>
	public class CheckpointIdentifierBitmap_SR : BaseSerializable
	{

		/// <summary>
		/// bit array
		/// </summary>
		public Byte[] BitArray
		{
			get; protected set;
		}
		
		/// <summary>
		/// In the bit array, the most significant bit (high bit) of the first Byte represents the first checkpoint
		/// If smaller identifiers exist in the journal, they are not represented in the bitmap. That may happen when a more
		/// accurate resolution of checkpoints is provided (through the use of CheckpointStatusIteratively_SR.
		/// </summary>
		public UInt64 FisrtIdentifier
		{
			get; protected set;
		}

       public CheckpointIdentifierBitmap_SR()
        {
			BitArray = new Byte[0];
			FisrtIdentifier = 0;

		}

        public CheckpointIdentifierBitmap_SR(Byte[] bitArray, UInt64 fisrtIdentifier)
        {
			BitArray = bitArray;
			FisrtIdentifier = fisrtIdentifier;

		}

	public override void Serialize(StreamWriter s)
	{
	        s.Write("<");

	        s.Write("[");
            s.Write(string.Format("<{0:X}>", BitArray.Length));
	        SerializeByteArray(s, BitArray);
	        s.Write("]");

            s.Write(string.Format("<{0:X}>", FisrtIdentifier));

	        s.Write(">");
	}

	public bool Deserialize(StreamReader s, Char containerEndChar)
	{
		Char[] tmpString = new Char[2];
		s.Read(tmpString, 0, 1);
		if(tmpString[0] == containerEndChar)
		    {
			    return false;
		    }
		if(tmpString[0] != '<')
		    {
				throw new FormatException("class serialization does not start with '<'");
		    }

	        s.Read(tmpString, 0, 1);
	        if (tmpString[0] != '[')
	        {	            
	            throw new FormatException("List serialization does not start with '['");
	        }
	        Int32 serCountsbyteArr;
	        if (!DeserializeInt(s, ']', out serCountsbyteArr))
	        {
	            throw new Exception("Unexpected byte array length format");
	        }
	        
	        this.BitArray = new Byte[serCountsbyteArr];
	        DeserializeToByteArray(s, this.BitArray);

	        s.Read(tmpString, 0, 1);
	        if (tmpString[0] != ']')
	        {	            
	            throw new FormatException("List serialization does not end with ']'");
	        }

	UInt64 serRetUInt64;

	DeserializeUlong(s, '*', out serRetUInt64);
	FisrtIdentifier = serRetUInt64;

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
		if (Deserialize(s, '*') == false)
		{
			throw new FormatException("main class deserialization failed");
		}
	}

	public override int CompareTo(object o)
	{
		int ret;
	    
	    CheckpointIdentifierBitmap_SR comapree = (CheckpointIdentifierBitmap_SR)o;
	    
	    if (this.BitArray.Length != comapree.BitArray.Length)
	    {
	        return this.BitArray.Length - comapree.BitArray.Length;
	    }


	    for (int i = 0; i < this.BitArray.Length; i++)
	    {
	        ret = BitArray[i].CompareTo(comapree.BitArray[i]);
	        if (ret != 0)
	        {
	            return ret;
	        }
	    }
	    
	ret = FisrtIdentifier.CompareTo(comapree.FisrtIdentifier);
	if (ret != 0)
	{
		return ret;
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
	/// <summary>
	/// serves to identify 
	/// </summary>
	public override int GetHashCode()
	{
		int ret = 0;
	ret += BitArray.Length;
	ret += FisrtIdentifier.GetHashCode();
	return ret;
}

	/// <summary>
	/// used for dump 
	/// </summary>
	public override string ToString()
	{
		StringBuilder ret = new StringBuilder();
		ret.Append("<");
		ret.Append("BitArray=");
ret.Append(BitArray.ToString());
ret.Append(" ");
ret.Append("FisrtIdentifier=");
ret.Append(FisrtIdentifier.ToString());
ret.Append(" ");
		ret.Append(">");
		
		return ret.ToString();
	}

public override void SetRandom(Random rand)
{
	        Int32 i3 = rand.Next(0, 1000);
	        this.BitArray = new Byte[i3];
	        for (int m = 0; m < i3; m++)
	        {
	            this.BitArray[m] = (Byte)rand.Next(0, (int)Byte.MaxValue);
	        }

	FisrtIdentifier = NextUInt64(rand);

}
}

	/// <summary>
	/// A bitmap and the last checkpoint, which is applied in the journal
	/// </summary>
	public class CheckpointStatus_SR : BaseSerializable
	{

		/// <summary>
		/// A bitmap where every bit represents a checkpoint (or a block of checkpoints) existing in the journal
		/// </summary>
	public CheckpointIdentifierBitmap_SR CheckpointIdentifiers
		{
			get; protected set;
		}
		
		/// <summary>
		/// The Id of the last Checkpoint applied in the journal. Checkpoints whose Ids are smaller, may be merged together and therefore
		/// no longer exist as individual checkpoints. If the CheckpointsBitmap (member of this stucture) refers to a period
		/// that includes such checkpoints. This is a hint letting the DR site diff know the position of changes in the journal.
		/// </summary>
		public UInt64 LastAppliedCheckpointIdentifier
		{
			get; protected set;
		}

       public CheckpointStatus_SR()
        {
			CheckpointIdentifiers = new CheckpointIdentifierBitmap_SR();
			LastAppliedCheckpointIdentifier = 0;

		}

        public CheckpointStatus_SR(CheckpointIdentifierBitmap_SR checkpointIdentifiers, UInt64 lastAppliedCheckpointIdentifier)
        {
			CheckpointIdentifiers = checkpointIdentifiers;
			LastAppliedCheckpointIdentifier = lastAppliedCheckpointIdentifier;

		}

	public override void Serialize(StreamWriter s)
	{
	        s.Write("<");

CheckpointIdentifiers.Serialize(s);
            s.Write(string.Format("<{0:X}>", LastAppliedCheckpointIdentifier));

	        s.Write(">");
	}

	public bool Deserialize(StreamReader s, Char containerEndChar)
	{
		Char[] tmpString = new Char[2];
		s.Read(tmpString, 0, 1);
		if(tmpString[0] == containerEndChar)
		    {
			    return false;
		    }
		if(tmpString[0] != '<')
		    {
				throw new FormatException("class serialization does not start with '<'");
		    }

CheckpointIdentifierBitmap_SR serRetCheckpointIdentifierBitmap_SR = new CheckpointIdentifierBitmap_SR();
serRetCheckpointIdentifierBitmap_SR.Deserialize(s, '*');
CheckpointIdentifiers = serRetCheckpointIdentifierBitmap_SR;

UInt64 serRetUInt64;

DeserializeUlong(s, '*', out serRetUInt64);
LastAppliedCheckpointIdentifier = serRetUInt64;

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
		if (Deserialize(s, '*') == false)
		{
			throw new FormatException("main class deserialization failed");
		}
	}

	public override int CompareTo(object o)
	{
		int ret;
	    
	    CheckpointStatus_SR comapree = (CheckpointStatus_SR)o;
	    

	    
ret = CheckpointIdentifiers.CompareTo(comapree.CheckpointIdentifiers);
if (ret != 0)
{
	return ret;
}
	    
ret = LastAppliedCheckpointIdentifier.CompareTo(comapree.LastAppliedCheckpointIdentifier);
if (ret != 0)
{
	return ret;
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
	/// <summary>
	/// serves to identify 
	/// </summary>
	public override int GetHashCode()
	{
		int ret = 0;
	ret += CheckpointIdentifiers.GetHashCode();
ret += LastAppliedCheckpointIdentifier.GetHashCode();
	return ret;
}

	/// <summary>
	/// used for dump 
	/// </summary>
	public override string ToString()
	{
		StringBuilder ret = new StringBuilder();
		ret.Append("<");
		ret.Append("CheckpointIdentifiers=");
		ret.Append(CheckpointIdentifiers.ToString());
		ret.Append(" ");
ret.Append("LastAppliedCheckpointIdentifier=");
ret.Append(LastAppliedCheckpointIdentifier.ToString());
ret.Append(" ");
		ret.Append(">");
		
		return ret.ToString();
	}

public override void SetRandom(Random rand)
{
	CheckpointIdentifiers.SetRandom(rand);
LastAppliedCheckpointIdentifier = NextUInt64(rand);

}
}
	public class QueryCheckpointsRsp_SR : BaseSerializable
	{

		/// <summary>
		/// The return code identifies whether the request succeeded and if not
		/// the type of failure.
		/// </summary>
	public ReturnCode_SR ReturnCode
		{
			get; protected set;
		}
		
		/// <summary>
		/// The checkpoint payload for querying checkpoints request.
		/// The key in has is a mirror guid, the value is CheckpointStatus_SR
		/// </summary>
		public Dictionary<UInt64, CheckpointStatus_SR> MirrorsToCheckpointsStatusMap
		{
			get; protected set;
		}

       public QueryCheckpointsRsp_SR()
        {
			ReturnCode = ReturnCode_SR.RC__SUCCESS;
			MirrorsToCheckpointsStatusMap = new Dictionary<UInt64, CheckpointStatus_SR>();

		}

        public QueryCheckpointsRsp_SR(ReturnCode_SR returnCode, Dictionary<UInt64, CheckpointStatus_SR> mirrorsToCheckpointsStatusMap)
        {
			ReturnCode = returnCode;
			MirrorsToCheckpointsStatusMap = mirrorsToCheckpointsStatusMap;

		}

	public override void Serialize(StreamWriter s)
	{
	        s.Write("<");

            s.Write(string.Format("<{0:X}>", (Int32)ReturnCode));

	        s.Write("{");
	        foreach (KeyValuePair<UInt64, CheckpointStatus_SR> pair in MirrorsToCheckpointsStatusMap)
	        {
	            s.Write(string.Format("<{0:X}>", pair.Key));
	            
pair.Value.Serialize(s);
	        }
	        s.Write("}");

	        s.Write(">");
	}

	public bool Deserialize(StreamReader s, Char containerEndChar)
	{
		Char[] tmpString = new Char[2];
		s.Read(tmpString, 0, 1);
		if(tmpString[0] == containerEndChar)
		    {
			    return false;
		    }
		if(tmpString[0] != '<')
		    {
				throw new FormatException("class serialization does not start with '<'");
		    }

ReturnCode_SR serRetReturnCode_SR = ReturnCode_SR.RC__SUCCESS;
DeserializeEnum<ReturnCode_SR>(s, '*', out serRetReturnCode_SR);
ReturnCode = serRetReturnCode_SR;

	        if (MirrorsToCheckpointsStatusMap.Count != 0)
	        {
	            throw new FormatException("MirrorsToCheckpointsStatusMap is not empty");
	        }
	        
	        s.Read(tmpString, 0, 1);
	        if (tmpString[0] != '{')
	        {
	            throw new FormatException("Dictionary serialization does not start with '}'");
            }

	        UInt64 key = 0;
	        while (DeserializeUlong(s, '}', out key))
	        {
	            CheckpointStatus_SR value = new CheckpointStatus_SR();
	            if (!value.Deserialize(s, '}'))
	            {
	                throw new Exception("Unexpected dictionary value format");
	            }
	            MirrorsToCheckpointsStatusMap[key] = value;
	        }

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
		if (Deserialize(s, '*') == false)
		{
			throw new FormatException("main class deserialization failed");
		}
	}

	public override int CompareTo(object o)
	{
		int ret;
	    
	    QueryCheckpointsRsp_SR comapree = (QueryCheckpointsRsp_SR)o;
	    
ret = ReturnCode.CompareTo(comapree.ReturnCode);
if (ret != 0)
{
	return ret;
}

	    if (MirrorsToCheckpointsStatusMap.Count != comapree.MirrorsToCheckpointsStatusMap.Count)
	    {
	        return MirrorsToCheckpointsStatusMap.Count - comapree.MirrorsToCheckpointsStatusMap.Count;
	    }
	    var sortedMirGuidSet1 = new SortedDictionary<UInt64, CheckpointStatus_SR>(MirrorsToCheckpointsStatusMap);
	    var sortedMirGuidSet2 = new SortedDictionary<UInt64, CheckpointStatus_SR>(comapree.MirrorsToCheckpointsStatusMap);

	    var sortedMirsEnum1 = sortedMirGuidSet1.GetEnumerator();
	    var sortedMirsEnum2 = sortedMirGuidSet2.GetEnumerator();
	        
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
		int ret = 0;
	ret += ReturnCode.GetHashCode();
ret += MirrorsToCheckpointsStatusMap.Count;
	return ret;
}

	/// <summary>
	/// used for dump 
	/// </summary>
	public override string ToString()
	{
		StringBuilder ret = new StringBuilder();
		ret.Append("<");
		ret.Append("ReturnCode=");
ret.Append(ReturnCode.ToString());
ret.Append(" ");
ret.Append("MirrorsToCheckpointsStatusMap=");
		        ret.Append("{");
		        foreach (KeyValuePair<UInt64, CheckpointStatus_SR> pair in MirrorsToCheckpointsStatusMap)
		        {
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
	ReturnCode = (ReturnCode_SR)rand.Next(0, 100);
	        Int32 i2 = rand.Next(0, 1000);
	        for (int i = 0; i < i2; i++)
	        {
	            UInt64 mirrorGuid = 0;
	            mirrorGuid = NextUInt64(rand);

	            CheckpointStatus_SR cp = new CheckpointStatus_SR();
				cp.SetRandom( rand );

				MirrorsToCheckpointsStatusMap[mirrorGuid] = cp;
	        }

}
}
/// <summary>
	/// A bitmap and the last checkpoint, which is applied in the journal
	/// </summary>
	public class CheckpointStatusIteratively_SR : BaseSerializable
	{

		/// <summary>
		/// A bitmap where every bit represents a checkpoint (or a block of checkpoints) existing in the journal
		/// </summary>
	public CheckpointIdentifierBitmap_SR CheckpointIdentifiers
		{
			get; protected set;
		}
		
		/// <summary>
		/// The Id of the last Checkpoint applied in the journal. Checkpoints whose Ids are smaller, may be merged together and therefore
		/// no longer exist as individual checkpoints. If the CheckpointsBitmap (member of this stucture) refers to a period
		/// that includes such checkpoints. This is a hint letting the DR site diff know the position of changes in the journal.
		/// </summary>
		public UInt64 LastAppliedCheckpointIdentifier
		{
			get; protected set;
		}
		
		/// <summary>
		/// This informs the destination site, whether there are more available checkpoints (in
		/// case the primary site decieded to limt the result according to the request).
		/// </summary>
		public Boolean MoreCheckpointsAvailable
		{
			get; protected set;
		}

       public CheckpointStatusIteratively_SR()
        {
			CheckpointIdentifiers = new CheckpointIdentifierBitmap_SR();
			LastAppliedCheckpointIdentifier = 0;
			MoreCheckpointsAvailable = false;

		}

        public CheckpointStatusIteratively_SR(CheckpointIdentifierBitmap_SR checkpointIdentifiers, UInt64 lastAppliedCheckpointIdentifier, Boolean moreCheckpointsAvailable)
        {
			CheckpointIdentifiers = checkpointIdentifiers;
			LastAppliedCheckpointIdentifier = lastAppliedCheckpointIdentifier;
			MoreCheckpointsAvailable = moreCheckpointsAvailable;

		}

	public override void Serialize(StreamWriter s)
	{
	        s.Write("<");

CheckpointIdentifiers.Serialize(s);
            s.Write(string.Format("<{0:X}>", LastAppliedCheckpointIdentifier));
s.Write(string.Format("<{0:X}>", MoreCheckpointsAvailable ? 1 : 0));
	        s.Write(">");
	}

	public bool Deserialize(StreamReader s, Char containerEndChar)
	{
		Char[] tmpString = new Char[2];
		s.Read(tmpString, 0, 1);
		if(tmpString[0] == containerEndChar)
		    {
			    return false;
		    }
		if(tmpString[0] != '<')
		    {
				throw new FormatException("class serialization does not start with '<'");
		    }

CheckpointIdentifierBitmap_SR serRetCheckpointIdentifierBitmap_SR = new CheckpointIdentifierBitmap_SR();
serRetCheckpointIdentifierBitmap_SR.Deserialize(s, '*');
CheckpointIdentifiers = serRetCheckpointIdentifierBitmap_SR;

UInt64 serRetUInt64;

DeserializeUlong(s, '*', out serRetUInt64);
LastAppliedCheckpointIdentifier = serRetUInt64;
Boolean serRetBoolean;

DeserializeBool(s, '*', out serRetBoolean);
MoreCheckpointsAvailable = serRetBoolean;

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
		if (Deserialize(s, '*') == false)
		{
			throw new FormatException("main class deserialization failed");
		}
	}

	public override int CompareTo(object o)
	{
		int ret;
	    
	    CheckpointStatusIteratively_SR comapree = (CheckpointStatusIteratively_SR)o;
	    

	    
ret = CheckpointIdentifiers.CompareTo(comapree.CheckpointIdentifiers);
if (ret != 0)
{
	return ret;
}
	    
ret = LastAppliedCheckpointIdentifier.CompareTo(comapree.LastAppliedCheckpointIdentifier);
if (ret != 0)
{
	return ret;
}
	    
ret = MoreCheckpointsAvailable.CompareTo(comapree.MoreCheckpointsAvailable);
if (ret != 0)
{
	return ret;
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
	/// <summary>
	/// serves to identify 
	/// </summary>
	public override int GetHashCode()
	{
		int ret = 0;
	ret += CheckpointIdentifiers.GetHashCode();
ret += LastAppliedCheckpointIdentifier.GetHashCode();
ret += MoreCheckpointsAvailable.GetHashCode();
	return ret;
}

	/// <summary>
	/// used for dump 
	/// </summary>
	public override string ToString()
	{
		StringBuilder ret = new StringBuilder();
		ret.Append("<");
		ret.Append("CheckpointIdentifiers=");
		ret.Append(CheckpointIdentifiers.ToString());
		ret.Append(" ");
ret.Append("LastAppliedCheckpointIdentifier=");
ret.Append(LastAppliedCheckpointIdentifier.ToString());
ret.Append(" ");
ret.Append("MoreCheckpointsAvailable=");
ret.Append(MoreCheckpointsAvailable.ToString());
ret.Append(" ");
		ret.Append(">");
		
		return ret.ToString();
	}

public override void SetRandom(Random rand)
{
	CheckpointIdentifiers.SetRandom(rand);
LastAppliedCheckpointIdentifier = NextUInt64(rand);
MoreCheckpointsAvailable = (Byte)rand.Next(0, 2) != 0;

}
}
}
