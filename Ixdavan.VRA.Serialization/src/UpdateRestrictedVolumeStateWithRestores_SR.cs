using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
  /// <summary>
  /// Auto generated class, do not edit
  /// </summary>
  public class UpdateRestrictedVolumeStateWithRestores_SR : BaseSerializable
  {
    public Dictionary<ulong, int> LogVolumesStatus { get; protected set; }
    public Dictionary<ulong, int> RecoveryVolumesStatus { get; protected set; }
    public Dictionary<ulong, int> CloneVolumesStatus { get; protected set; }
    public Dictionary<ulong, int> RestoreVolumesStatus { get; protected set; }
    public UpdateRestrictedVolumeStateWithRestores_SR()
    {
      LogVolumesStatus = new Dictionary<ulong, int>();
      RecoveryVolumesStatus = new Dictionary<ulong, int>();
      CloneVolumesStatus = new Dictionary<ulong, int>();
      RestoreVolumesStatus = new Dictionary<ulong, int>();
    }
    public UpdateRestrictedVolumeStateWithRestores_SR(Dictionary<ulong, int> logVolumesStatus, Dictionary<ulong, int> recoveryVolumesStatus, Dictionary<ulong, int> cloneVolumesStatus, Dictionary<ulong, int> restoreVolumesStatus)
    {
      LogVolumesStatus = logVolumesStatus;
      RecoveryVolumesStatus = recoveryVolumesStatus;
      CloneVolumesStatus = cloneVolumesStatus;
      RestoreVolumesStatus = restoreVolumesStatus;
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
       foreach (KeyValuePair<ulong, int> kv in LogVolumesStatus)
       {
         // serializing in hex with format %x inside '<' '>'
         s.Write(String.Format("<{0:X}>", kv.Key));
         // serializing in hex with format %x inside '<' '>'
         s.Write(String.Format("<{0:X}>", kv.Value));
       }
       // dictionary serialization ends with '}'
       s.Write("}");
       // dictionary serialization starts with '{'
       s.Write("{");
       foreach (KeyValuePair<ulong, int> kv in RecoveryVolumesStatus)
       {
         // serializing in hex with format %x inside '<' '>'
         s.Write(String.Format("<{0:X}>", kv.Key));
         // serializing in hex with format %x inside '<' '>'
         s.Write(String.Format("<{0:X}>", kv.Value));
       }
       // dictionary serialization ends with '}'
       s.Write("}");
       // dictionary serialization starts with '{'
       s.Write("{");
       foreach (KeyValuePair<ulong, int> kv in CloneVolumesStatus)
       {
         // serializing in hex with format %x inside '<' '>'
         s.Write(String.Format("<{0:X}>", kv.Key));
         // serializing in hex with format %x inside '<' '>'
         s.Write(String.Format("<{0:X}>", kv.Value));
       }
       // dictionary serialization ends with '}'
       s.Write("}");
       // dictionary serialization starts with '{'
       s.Write("{");
       foreach (KeyValuePair<ulong, int> kv in RestoreVolumesStatus)
       {
         // serializing in hex with format %x inside '<' '>'
         s.Write(String.Format("<{0:X}>", kv.Key));
         // serializing in hex with format %x inside '<' '>'
         s.Write(String.Format("<{0:X}>", kv.Value));
       }
       // dictionary serialization ends with '}'
       s.Write("}");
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
      if (LogVolumesStatus.Count > 0)
      {
         throw new FormatException("LogVolumesStatus is not empty");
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
        int v = 0;
        if (DeserializeInt(s, '}', out v ) == false)
        {
           throw new Exception("Unexpected dictionary value format");
        }
        LogVolumesStatus[k] = v;
      }
      // end Dictionary deserialization
      // start Dictionary deserialization
      if (RecoveryVolumesStatus.Count > 0)
      {
         throw new FormatException("RecoveryVolumesStatus is not empty");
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
        int v = 0;
        if (DeserializeInt(s, '}', out v ) == false)
        {
           throw new Exception("Unexpected dictionary value format");
        }
        RecoveryVolumesStatus[k] = v;
      }
      // end Dictionary deserialization
      // start Dictionary deserialization
      if (CloneVolumesStatus.Count > 0)
      {
         throw new FormatException("CloneVolumesStatus is not empty");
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
        int v = 0;
        if (DeserializeInt(s, '}', out v ) == false)
        {
           throw new Exception("Unexpected dictionary value format");
        }
        CloneVolumesStatus[k] = v;
      }
      // end Dictionary deserialization
      // start Dictionary deserialization
      if (RestoreVolumesStatus.Count > 0)
      {
         throw new FormatException("RestoreVolumesStatus is not empty");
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
        int v = 0;
        if (DeserializeInt(s, '}', out v ) == false)
        {
           throw new Exception("Unexpected dictionary value format");
        }
        RestoreVolumesStatus[k] = v;
      }
      // end Dictionary deserialization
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
      UpdateRestrictedVolumeStateWithRestores_SR other = (UpdateRestrictedVolumeStateWithRestores_SR)o;
      // start of 'LogVolumesStatus' Dictionary comparision
      if ( LogVolumesStatus.Count != other.LogVolumesStatus.Count )
         return LogVolumesStatus.Count - other.LogVolumesStatus.Count;
      SortedDictionary<ulong, int> _LogVolumesStatus = new SortedDictionary<ulong, int>(LogVolumesStatus);
      SortedDictionary<ulong, int> _otherLogVolumesStatus = new SortedDictionary<ulong, int>(other.LogVolumesStatus);
      var _thisEnumerator = _LogVolumesStatus.GetEnumerator();
      var _otherEnumerator = _otherLogVolumesStatus.GetEnumerator();
      while( _thisEnumerator.MoveNext() && _otherEnumerator.MoveNext() )
      {
        KeyValuePair<ulong, int> _thisKV = (KeyValuePair<ulong, int>)_thisEnumerator.Current;
        KeyValuePair<ulong, int> _otherKV = (KeyValuePair<ulong, int>)_otherEnumerator.Current;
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
      // end of 'LogVolumesStatus' Dictionary comparision
      // start of 'RecoveryVolumesStatus' Dictionary comparision
      if ( RecoveryVolumesStatus.Count != other.RecoveryVolumesStatus.Count )
         return RecoveryVolumesStatus.Count - other.RecoveryVolumesStatus.Count;
      SortedDictionary<ulong, int> _RecoveryVolumesStatus = new SortedDictionary<ulong, int>(RecoveryVolumesStatus);
      SortedDictionary<ulong, int> _otherRecoveryVolumesStatus = new SortedDictionary<ulong, int>(other.RecoveryVolumesStatus);
      _thisEnumerator = _RecoveryVolumesStatus.GetEnumerator();
      _otherEnumerator = _otherRecoveryVolumesStatus.GetEnumerator();
      while( _thisEnumerator.MoveNext() && _otherEnumerator.MoveNext() )
      {
        KeyValuePair<ulong, int> _thisKV = (KeyValuePair<ulong, int>)_thisEnumerator.Current;
        KeyValuePair<ulong, int> _otherKV = (KeyValuePair<ulong, int>)_otherEnumerator.Current;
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
      // end of 'RecoveryVolumesStatus' Dictionary comparision
      // start of 'CloneVolumesStatus' Dictionary comparision
      if ( CloneVolumesStatus.Count != other.CloneVolumesStatus.Count )
         return CloneVolumesStatus.Count - other.CloneVolumesStatus.Count;
      SortedDictionary<ulong, int> _CloneVolumesStatus = new SortedDictionary<ulong, int>(CloneVolumesStatus);
      SortedDictionary<ulong, int> _otherCloneVolumesStatus = new SortedDictionary<ulong, int>(other.CloneVolumesStatus);
      _thisEnumerator = _CloneVolumesStatus.GetEnumerator();
      _otherEnumerator = _otherCloneVolumesStatus.GetEnumerator();
      while( _thisEnumerator.MoveNext() && _otherEnumerator.MoveNext() )
      {
        KeyValuePair<ulong, int> _thisKV = (KeyValuePair<ulong, int>)_thisEnumerator.Current;
        KeyValuePair<ulong, int> _otherKV = (KeyValuePair<ulong, int>)_otherEnumerator.Current;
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
      // end of 'CloneVolumesStatus' Dictionary comparision
      // start of 'RestoreVolumesStatus' Dictionary comparision
      if ( RestoreVolumesStatus.Count != other.RestoreVolumesStatus.Count )
         return RestoreVolumesStatus.Count - other.RestoreVolumesStatus.Count;
      SortedDictionary<ulong, int> _RestoreVolumesStatus = new SortedDictionary<ulong, int>(RestoreVolumesStatus);
      SortedDictionary<ulong, int> _otherRestoreVolumesStatus = new SortedDictionary<ulong, int>(other.RestoreVolumesStatus);
      _thisEnumerator = _RestoreVolumesStatus.GetEnumerator();
      _otherEnumerator = _otherRestoreVolumesStatus.GetEnumerator();
      while( _thisEnumerator.MoveNext() && _otherEnumerator.MoveNext() )
      {
        KeyValuePair<ulong, int> _thisKV = (KeyValuePair<ulong, int>)_thisEnumerator.Current;
        KeyValuePair<ulong, int> _otherKV = (KeyValuePair<ulong, int>)_otherEnumerator.Current;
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
      // end of 'RestoreVolumesStatus' Dictionary comparision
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
      int hash = 0;
      hash += EntriesHash(LogVolumesStatus);
      hash += EntriesHash(RecoveryVolumesStatus);
      hash += EntriesHash(CloneVolumesStatus);
      hash += EntriesHash(RestoreVolumesStatus);
      return hash;
    }
    /// <summary>
    /// automatically generated function for contents print-out
    /// </summary>
    public override string ToString()
    {
      StringBuilder tmp = new StringBuilder();
      tmp.Append("<");
      // start of 'LogVolumesStatus' Dictionary print-out
      tmp.Append("LogVolumesStatus=");
      tmp.Append("{");
      foreach (KeyValuePair<ulong, int> kv in LogVolumesStatus)
      {
        tmp.Append(kv.Key.ToString() + "=>");
        tmp.Append(kv.Value.ToString() + " ");
      }
      tmp.Append("}");
      // end of 'LogVolumesStatus' Dictionary print-out
      tmp.Append(" ");
      // start of 'RecoveryVolumesStatus' Dictionary print-out
      tmp.Append("RecoveryVolumesStatus=");
      tmp.Append("{");
      foreach (KeyValuePair<ulong, int> kv in RecoveryVolumesStatus)
      {
        tmp.Append(kv.Key.ToString() + "=>");
        tmp.Append(kv.Value.ToString() + " ");
      }
      tmp.Append("}");
      // end of 'RecoveryVolumesStatus' Dictionary print-out
      tmp.Append(" ");
      // start of 'CloneVolumesStatus' Dictionary print-out
      tmp.Append("CloneVolumesStatus=");
      tmp.Append("{");
      foreach (KeyValuePair<ulong, int> kv in CloneVolumesStatus)
      {
        tmp.Append(kv.Key.ToString() + "=>");
        tmp.Append(kv.Value.ToString() + " ");
      }
      tmp.Append("}");
      // end of 'CloneVolumesStatus' Dictionary print-out
      tmp.Append(" ");
      // start of 'RestoreVolumesStatus' Dictionary print-out
      tmp.Append("RestoreVolumesStatus=");
      tmp.Append("{");
      foreach (KeyValuePair<ulong, int> kv in RestoreVolumesStatus)
      {
        tmp.Append(kv.Key.ToString() + "=>");
        tmp.Append(kv.Value.ToString() + " ");
      }
      tmp.Append("}");
      // end of 'RestoreVolumesStatus' Dictionary print-out
      tmp.Append(" ");
      tmp.Append(">");
      return tmp.ToString();
    }
    public override void SetRandom(Random rand)
    {
      int _LogVolumesStatusCount = rand.Next(0, 1000);
      for (int i = 0; i < _LogVolumesStatusCount; i++)
      {
        ulong _LogVolumesStatuskey = 0;
        _LogVolumesStatuskey = BaseSerializable.NextUInt64(rand);
        int _LogVolumesStatusvalue = 0;
        _LogVolumesStatusvalue = rand.Next(0, int.MaxValue);
        LogVolumesStatus[_LogVolumesStatuskey] = _LogVolumesStatusvalue;
      }
      // populated a dictionary
      int _RecoveryVolumesStatusCount = rand.Next(0, 1000);
      for (int i = 0; i < _RecoveryVolumesStatusCount; i++)
      {
        ulong _RecoveryVolumesStatuskey = 0;
        _RecoveryVolumesStatuskey = BaseSerializable.NextUInt64(rand);
        int _RecoveryVolumesStatusvalue = 0;
        _RecoveryVolumesStatusvalue = rand.Next(0, int.MaxValue);
        RecoveryVolumesStatus[_RecoveryVolumesStatuskey] = _RecoveryVolumesStatusvalue;
      }
      // populated a dictionary
      int _CloneVolumesStatusCount = rand.Next(0, 1000);
      for (int i = 0; i < _CloneVolumesStatusCount; i++)
      {
        ulong _CloneVolumesStatuskey = 0;
        _CloneVolumesStatuskey = BaseSerializable.NextUInt64(rand);
        int _CloneVolumesStatusvalue = 0;
        _CloneVolumesStatusvalue = rand.Next(0, int.MaxValue);
        CloneVolumesStatus[_CloneVolumesStatuskey] = _CloneVolumesStatusvalue;
      }
      // populated a dictionary
      int _RestoreVolumesStatusCount = rand.Next(0, 1000);
      for (int i = 0; i < _RestoreVolumesStatusCount; i++)
      {
        ulong _RestoreVolumesStatuskey = 0;
        _RestoreVolumesStatuskey = BaseSerializable.NextUInt64(rand);
        int _RestoreVolumesStatusvalue = 0;
        _RestoreVolumesStatusvalue = rand.Next(0, int.MaxValue);
        RestoreVolumesStatus[_RestoreVolumesStatuskey] = _RestoreVolumesStatusvalue;
      }
      // populated a dictionary
    }
  }
}
