using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
  /// <summary>
  /// Auto generated class, do not edit
  /// </summary>
  public class SendCheckpoints_SR : BaseSerializable
  {
    public Dictionary<ulong, ulong> VolToCheckpointDict { get; protected set; }
    public Int64 Context { get; protected set; }
    public UInt32 RoundtripMs { get; protected set; }
    public SendCheckpoints_SR()
    {
      VolToCheckpointDict = new Dictionary<ulong, ulong>();
      Context = 0;
      RoundtripMs = 0;
    }
    public SendCheckpoints_SR(Dictionary<ulong, ulong> volToCheckpointDict, Int64 context, UInt32 roundtripMs)
    {
      VolToCheckpointDict = volToCheckpointDict;
      Context = context;
      RoundtripMs = roundtripMs;
    }
    /// <summary>
    /// automatically generated class serializtion function - Do not edit
    /// </summary>
    public override void Serialize(StreamWriter s)
    {
       // class serialization starts with '<'
       s.Write("<");
       // dictionary serialization starts with '{'
       s.Write("{");
       foreach (KeyValuePair<ulong, ulong> kv in VolToCheckpointDict)
       {
         // serializing in hex with format %x inside '<' '>'
         s.Write(String.Format("<{0:X}>", kv.Key));
         // serializing in hex with format %x inside '<' '>'
         s.Write(String.Format("<{0:X}>", kv.Value));
       }
       // dictionary serialization ends with '}'
       s.Write("}");
       // serializing in hex with format %x inside '<' '>'
       s.Write(String.Format("<{0:X}>", Context));
       // serializing in hex with format %x inside '<' '>'
       s.Write(String.Format("<{0:X}>", RoundtripMs));
       // class serialization ends with '>'
       s.Write(">");
    }
    /// <summary>
    /// Automatically generated class deserializtion function - Do not edit
    /// </summary>
    public bool Deserialize(StreamReader s, char containerEndChar)
    {
      // a container serialized within another container will be 
      // terminated with containerEndChar rather than the \0 which 
      // terminates the stand-alone container.
      // any attempt to read past the containerEndChar will 
      // indicate that the container is empty, and will return false
      // so that we stop deserialization right here.
      char[] ch = new Char[2];
      s.Read(ch, 0, 1);
      if (ch[0] == containerEndChar)
      {
         return false;
      }
      // class serialization starts with '<'
      if (ch[0] != '<')
      {
         throw new FormatException("class serialization does not start with '<'");
      }
      // start Dictionary deserialization
      if (VolToCheckpointDict.Count > 0)
      {
         throw new FormatException("VolToCheckpointDict is not empty");
      }
      s.Read(ch, 0, 1);  // check that serialization starts with '{'
      if (ch[0] != '{')
      {
        throw new FormatException("Dictionary serialization does not start with '}'");
      }
      // '{' was found, loop until '}' is found.
      while (true)
      {
        ulong k = 0;
        if ( DeserializeUlong(s, '}', out k) == false )
        {
          // end of dictionary reached
          break;
        }
        ulong v = 0;
        if (DeserializeUlong(s, '}', out v ) == false)
        {
           throw new Exception("Unexpected dictionary value format");
        }
        VolToCheckpointDict[k] = v;
      }
      // end Dictionary deserialization
      Int64 _Context = 0;
      DeserializeLong(s, '*', out _Context);
      Context = _Context;
      UInt32 _RoundtripMs = 0;
      DeserializeUint(s, '*', out _RoundtripMs);
      RoundtripMs = _RoundtripMs;
      s.Read(ch, 0, 1);  // check that serilization ends with '>'
      if (ch[0] != '>')
        throw new FormatException("class serialization does not end with '>'");
      return true;
    }

    public override void Deserialize(StreamReader s)
    {
      if (!Deserialize(s, '*'))
      {
        throw new FormatException("main class deserialization failed");
      }
    }
    /// <summary>
    /// automatically generated function for deep comparison
    /// </summary>
    public override int CompareTo(object o)
    {
      int res;
      SendCheckpoints_SR other = (SendCheckpoints_SR)o;
      // start of 'VolToCheckpointDict' Dictionary comparision
      if ( VolToCheckpointDict.Count != other.VolToCheckpointDict.Count )
         return VolToCheckpointDict.Count - other.VolToCheckpointDict.Count;
      SortedDictionary<ulong, ulong> _VolToCheckpointDict = new SortedDictionary<ulong, ulong>(VolToCheckpointDict);
      SortedDictionary<ulong, ulong> _otherVolToCheckpointDict = new SortedDictionary<ulong, ulong>(other.VolToCheckpointDict);
      var _thisEnumerator = _VolToCheckpointDict.GetEnumerator();
      var _otherEnumerator = _otherVolToCheckpointDict.GetEnumerator();
      while( _thisEnumerator.MoveNext() && _otherEnumerator.MoveNext() )
      {
        KeyValuePair<ulong, ulong> _thisKV = (KeyValuePair<ulong, ulong>)_thisEnumerator.Current;
        KeyValuePair<ulong, ulong> _otherKV = (KeyValuePair<ulong, ulong>)_otherEnumerator.Current;
        res = _thisKV.Key.CompareTo( _otherKV.Key );
        if( res != 0 )
        {
          return res;
        }
        res = _thisKV.Value.CompareTo( _otherKV.Value );
        if( res != 0 )
        {
          return res;
        }
      }
      // end of 'VolToCheckpointDict' Dictionary comparision
      res = Context.CompareTo(other.Context);
      if (res != 0)
        return res;
      res = RoundtripMs.CompareTo(other.RoundtripMs);
      if (res != 0)
        return res;
      return 0;
    }
    /// <summary>
    /// automatically generated function - override object.Equals(object)
    /// </summary>
    public override bool Equals(object obj)
    {
      if (obj == null)
      {
        return false;
      }
      if (this.GetType() != obj.GetType())
      {
        return false;
      }
      return (0 == CompareTo(obj));
    }
    /// <summary>
    /// automatically generated function - override object.GetHashCode()
    /// </summary>
    public override int GetHashCode()
    {
      int hash = EntriesHash(VolToCheckpointDict);
      hash += Context.GetHashCode();
      hash += RoundtripMs.GetHashCode();
      return hash;
    }
    /// <summary>
    /// automatically generated function for contents print-out
    /// </summary>
    public override string ToString()
    {
      StringBuilder tmp = new StringBuilder();
      tmp.Append("<");
      // start of 'VolToCheckpointDict' Dictionary print-out
      tmp.Append("VolToCheckpointDict=");
      tmp.Append("{");
      foreach (KeyValuePair<ulong, ulong> kv in VolToCheckpointDict)
      {
        tmp.Append(kv.Key.ToString() + "=>");
        tmp.Append(kv.Value.ToString() + " ");
      }
      tmp.Append("}");
      // end of 'VolToCheckpointDict' Dictionary print-out
      tmp.Append(" ");
      tmp.Append("Context=");
      tmp.Append(Context.ToString());
      tmp.Append(" ");
      tmp.Append("RoundtripMs=");
      tmp.Append(RoundtripMs.ToString());
      tmp.Append(" ");
      tmp.Append(">");
      return tmp.ToString();
    }
    public override void SetRandom(Random rand)
    {
      int _VolToCheckpointDictCount = rand.Next(0, 1000);
      for (int i = 0; i < _VolToCheckpointDictCount; i++)
      {
        ulong _VolToCheckpointDictkey = 0;
        _VolToCheckpointDictkey = BaseSerializable.NextUInt64(rand);
        ulong _VolToCheckpointDictvalue = 0;
        _VolToCheckpointDictvalue = BaseSerializable.NextUInt64(rand);
        VolToCheckpointDict[_VolToCheckpointDictkey] = _VolToCheckpointDictvalue;
      }
      // populated a dictionary
      Context = BaseSerializable.NextInt64(rand);
      RoundtripMs = BaseSerializable.NextUInt32(rand);
    }
  }
}
