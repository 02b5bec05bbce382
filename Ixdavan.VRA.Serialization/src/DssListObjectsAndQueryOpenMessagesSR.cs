/*
 * Defines message records for stopping data-pool garbage collection, listing repository objects,
 * closing a listing iterator and querying open repositories and views, each writing itself to and
 * reading itself from a compact text format. A record is framed as "<" fields ">": scalars as
 * "<hex>", strings as "<\"text\">", nullable members after a "<0>" or "<1>" presence flag, and
 * lists inside "[" and "]". The two-argument Deserialize returns false when its first character is
 * the caller's end character, which is how list loops stop at "]". The one-argument form passes
 * '*' and turns false into a FormatException. Equals rests on CompareTo, which orders fields in
 * declaration order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

#pragma warning disable 1591

namespace Ixdavan.VRA.Serialization
{
  /** Auto generated class. Do not change */
  public class DssStopDataPoolGarbageCollectionReq_SR : BaseSerializable
  {
    /// <summary>
    /// Written as a single hex field, so 26 goes out as "&lt;1A&gt;" and the whole record as
    /// "&lt;&lt;1A&gt;&gt;".
    /// </summary>
    public UInt64 DataPoolId { get; protected set; }
    
    public DssStopDataPoolGarbageCollectionReq_SR() 
    {
      this.DataPoolId = 0;
    }
    public DssStopDataPoolGarbageCollectionReq_SR(UInt64 dataPoolId) 
    {
      this.DataPoolId = dataPoolId;
    }

    /// <summary>
    /// Nothing separates fields and no newline is written; the outer "&lt;" and "&gt;" enclose the
    /// fields so a reader can tell where this record ends inside a larger stream.
    /// </summary>
    public override void Serialize(StreamWriter s) 
    {
      s.Write("<");

      s.Write(string.Format("<{0:X}>", this.DataPoolId));

      s.Write(">");
    }

    /// <summary>
    /// Reads exactly one character first. If it equals containerEndChar, nothing more is consumed
    /// and false is returned, so a list reader can offer the stream to a new element and stop at
    /// the closing bracket. Any character other than '&lt;' is a format error.
    /// </summary>
    public bool Deserialize(StreamReader s, char containerEndChar)
    {
      char[] chArray = new char[2];
      UInt64 ulong0;

      s.Read(chArray, 0, 1);    
      if (chArray[0] == containerEndChar)
        return false;

      if (chArray[0] != '<')
        throw new FormatException("class serialization does not start with '<'");
          
      ulong0 = 0;
      DeserializeUlong(s, '*', out ulong0);
      this.DataPoolId = ulong0;

      // The closing '>' must follow the last field directly; any extra data inside the record is
      // rejected here.
      s.Read(chArray, 0, 1);    
      if (chArray[0] != '>')
        throw new FormatException("class serialization does not end with '>'");

      return true;
    }

    /// <summary>
    /// Top-level entry point. '*' serves as the end character, so a stream whose first character is
    /// '*' is reported as a failed main deserialization rather than as an empty record.
    /// </summary>
    public override void Deserialize(StreamReader s)
    {
      if (!Deserialize(s, '*'))
        throw new FormatException("main class deserialization failed");
    }

    /// <summary>
    /// Casts without a type check, so an argument of another type raises InvalidCastException and a
    /// null argument fails on the field access; Equals screens out both before calling it.
    /// </summary>
    public override int CompareTo(Object o)
    {
      int result;
      DssStopDataPoolGarbageCollectionReq_SR that = (DssStopDataPoolGarbageCollectionReq_SR)o;
      
      result = this.DataPoolId.CompareTo(that.DataPoolId);
      if (result != 0) return result;            

      return 0;
    }

    public override bool Equals(Object obj)
    {
      if (obj == null || GetType() != obj.GetType())
        return false;

      return CompareTo(obj) == 0;
    }
    /// <summary>
    /// The hash is the sum of field hashes, so records that CompareTo finds equal always hash
    /// equally.
    /// </summary>
    public override int GetHashCode()
    {
      int hashCode = 0;

      hashCode += this.DataPoolId.GetHashCode();
      return hashCode;
    }
    /// <summary>
    /// Debug text, not the wire format: 26 prints as "&lt;DataPoolId=26 &gt;" in decimal, while
    /// Serialize writes hex.
    /// </summary>
    public override String ToString()
    {
      StringBuilder str = new StringBuilder();
      str.Append("<");

      str.Append("DataPoolId=");
      str.Append(this.DataPoolId.ToString());
      str.Append(" ");
      
      str.Append(">");
      return str.ToString();
    }

    /// <summary>
    /// Draws the single field from the supplied generator.
    /// </summary>
    public override void SetRandom(Random rand)
    {      
      this.DataPoolId = NextUInt64(rand);
    }
  }

  /** Auto generated class. Do not change */
  public class DssRepositoryListObjectsReq_SR : BaseSerializable
  {
    /// <summary>
    /// Nested record written in place by its own Serialize with no presence flag, so it must not be
    /// null when writing.
    /// </summary>
    public RepPath_SR KeyPrefix { get; protected set; }
    public UInt64 MaxEntries { get; protected set; }
    /// <summary>
    /// Optional member: null is written as "&lt;0&gt;" alone, while a value is written as
    /// "&lt;1&gt;" and then the quoted text, so an empty handle "" and a null one stay distinct on
    /// the wire.
    /// </summary>
    public String IteratorHandle { get; protected set; }
    
    public DssRepositoryListObjectsReq_SR() 
    {
      // Starts as a fresh instance rather than null, so a default-constructed request can be
      // serialized straight away.
      this.KeyPrefix = new RepPath_SR();
      this.MaxEntries = 0;
      this.IteratorHandle = null;
    }
    public DssRepositoryListObjectsReq_SR(RepPath_SR keyPrefix, UInt64 maxEntries, String iteratorHandle) 
    {
      this.KeyPrefix = keyPrefix;
      this.MaxEntries = maxEntries;
      this.IteratorHandle = iteratorHandle;
    }

    /// <summary>
    /// For example, prefix P, MaxEntries 100 and handle "h1" produce "&lt;" followed by P's text
    /// and then "&lt;64&gt;&lt;1&gt;&lt;\"h1\"&gt;&gt;". With a null handle, the tail is
    /// "&lt;64&gt;&lt;0&gt;&gt;".
    /// </summary>
    public override void Serialize(StreamWriter s) 
    {
      s.Write("<");

      KeyPrefix.Serialize(s);

      s.Write(string.Format("<{0:X}>", this.MaxEntries));

      int notNull1 = this.IteratorHandle == null ? 0 : 1;
      s.Write(string.Format("<{0:X}>", notNull1));
      if(notNull1 != 0)
      {
        // A double quote ends the string on the wire, so a handle containing one cannot be
        // represented. The write then aborts with a plain Exception after the earlier fields have
        // already gone to the stream.
        if (this.IteratorHandle.Contains("\"")) throw new Exception("serializer cannot serialize strings with double quotes (\") member name=IteratorHandle val=" + this.IteratorHandle);
        s.Write("<\"" + this.IteratorHandle + "\">"); // even empty string will contain '<"' and '">' thus identified correctly
      }

      s.Write(">");
    }

    public bool Deserialize(StreamReader s, char containerEndChar)
    {
      char[] chArray = new char[2];
      Int32 integer;
      UInt64 ulong0;

      s.Read(chArray, 0, 1);    
      if (chArray[0] == containerEndChar)
        return false;

      if (chArray[0] != '<')
        throw new FormatException("class serialization does not start with '<'");
          
      RepPath_SR repPath_SR1 = new RepPath_SR();
      // A new RepPath_SR reads its own framing from the stream; its boolean result is not checked,
      // and it replaces any previous KeyPrefix.
      repPath_SR1.Deserialize(s, '*');
      this.KeyPrefix = repPath_SR1;

      ulong0 = 0;
      // Fields must be read in exactly the order Serialize writes them, since nothing on the wire
      // names a field.
      DeserializeUlong(s, '*', out ulong0);
      this.MaxEntries = ulong0;

      integer = 0;
      // Presence flag: only a nonzero value makes the reader expect a quoted string. Zero leaves
      // IteratorHandle as it was before the call, which is null on a default-constructed record.
      DeserializeInt(s, '*', out integer);
      if(integer != 0)
      {
        this.IteratorHandle = "";
        String string35 = "";
        DeserializeString(s, '*', out string35);
        this.IteratorHandle = string35;
      }

      s.Read(chArray, 0, 1);    
      if (chArray[0] != '>')
        throw new FormatException("class serialization does not end with '>'");

      return true;
    }

    public override void Deserialize(StreamReader s)
    {
      if (!Deserialize(s, '*'))
        throw new FormatException("main class deserialization failed");
    }

    /// <summary>
    /// Compares KeyPrefix, then MaxEntries, then IteratorHandle, returning the first nonzero
    /// result.
    /// </summary>
    public override int CompareTo(Object o)
    {
      int result;
      DssRepositoryListObjectsReq_SR that = (DssRepositoryListObjectsReq_SR)o;
      
      result = this.KeyPrefix.CompareTo(that.KeyPrefix);
      if (result != 0) return result;            
      result = this.MaxEntries.CompareTo(that.MaxEntries);
      if (result != 0) return result;            

      bool isNull60 = this.IteratorHandle == null;
      bool isThatNull60 = that.IteratorHandle == null;
      // false orders before true, so a record with a handle sorts before one whose handle is null.
      // Two nulls compare equal and skip the string comparison.
      int nullComp60 = isNull60.CompareTo(isThatNull60);
      if (nullComp60 != 0) return nullComp60;      
      if (!isNull60)
      {

        // String.CompareTo uses culture-sensitive comparison, so handle ordering follows the
        // current culture.
        result = this.IteratorHandle.CompareTo(that.IteratorHandle);
        if (result != 0) return result;            
      } 
      return 0;
    }

    public override bool Equals(Object obj)
    {
      if (obj == null || GetType() != obj.GetType())
        return false;

      return CompareTo(obj) == 0;
    }
    public override int GetHashCode()
    {
      int hashCode = 0;

      hashCode += this.KeyPrefix.GetHashCode();
      hashCode += this.MaxEntries.GetHashCode();
      // A null handle adds 0, matching the way CompareTo treats two null handles as equal.
      hashCode += this.IteratorHandle == null ? 0 : this.IteratorHandle.GetHashCode();
      return hashCode;
    }
    public override String ToString()
    {
      StringBuilder str = new StringBuilder();
      str.Append("<");

      str.Append("KeyPrefix=");
      str.Append(this.KeyPrefix.ToString());
      str.Append(" ");
      str.Append("MaxEntries=");
      str.Append(this.MaxEntries.ToString());
      str.Append(" ");
      str.Append("IteratorHandle=");
      // Null prints as "NA", which cannot be told apart from a handle whose text is "NA".
      if (this.IteratorHandle == null)
        str.Append("NA"); 
      else
      str.Append(this.IteratorHandle.ToString());
      str.Append(" ");
      
      str.Append(">");
      return str.ToString();
    }

    public override void SetRandom(Random rand)
    {      
      KeyPrefix.SetRandom(rand);
      this.MaxEntries = NextUInt64(rand);
      // Chooses null or a random string with roughly even odds, so both values of the presence
      // flag occur.
      if(rand.Next(0, Int32.MaxValue) % 2 != 0)
      {
        this.IteratorHandle = "";
        this.IteratorHandle = RandomString(rand);
      }
      else
        this.IteratorHandle = null;
    }
  }

  /** Auto generated class. Do not change */
  public class DssRepositoryListObjectsEntry_SR : BaseSerializable
  {
    /// <summary>
    /// Always written as a quoted string with no presence flag. The default is "" rather than null
    /// because Serialize, CompareTo and GetHashCode all call methods on it.
    /// </summary>
    public String Key { get; protected set; }
    public bool IsObj { get; protected set; }
    
    public DssRepositoryListObjectsEntry_SR() 
    {
      this.Key = "";
      this.IsObj = false;
    }
    public DssRepositoryListObjectsEntry_SR(String key, bool isObj) 
    {
      this.Key = key;
      this.IsObj = isObj;
    }

    public override void Serialize(StreamWriter s) 
    {
      s.Write("<");

      // A quote inside the key would end the string early on the wire, so such a key aborts the
      // write.
      if (this.Key.Contains("\"")) throw new Exception("serializer cannot serialize strings with double quotes (\") member name=Key val=" + this.Key);
      s.Write("<\"" + this.Key + "\">");

      // The bool goes out as "<1>" or "<0>", so ("x", true) serializes to "<<\"x\"><1>>".
      s.Write(string.Format("<{0:X}>", this.IsObj ? 1 : 0));

      s.Write(">");
    }

    public bool Deserialize(StreamReader s, char containerEndChar)
    {
      char[] chArray = new char[2];
      bool bool0;

      s.Read(chArray, 0, 1);    
      // Inside a response's entry list the end character is ']', so reading ']' here ends the list
      // instead of starting an entry.
      if (chArray[0] == containerEndChar)
        return false;

      if (chArray[0] != '<')
        throw new FormatException("class serialization does not start with '<'");
          
      String string36 = "";
      DeserializeString(s, '*', out string36);
      this.Key = string36;

      bool0 = false;
      DeserializeBool(s, '*', out bool0);
      this.IsObj = bool0;

      s.Read(chArray, 0, 1);    
      if (chArray[0] != '>')
        throw new FormatException("class serialization does not end with '>'");

      return true;
    }

    public override void Deserialize(StreamReader s)
    {
      if (!Deserialize(s, '*'))
        throw new FormatException("main class deserialization failed");
    }

    public override int CompareTo(Object o)
    {
      int result;
      DssRepositoryListObjectsEntry_SR that = (DssRepositoryListObjectsEntry_SR)o;
      
      // Key decides first; IsObj, where false orders before true, breaks ties.
      result = this.Key.CompareTo(that.Key);
      if (result != 0) return result;            
      result = this.IsObj.CompareTo(that.IsObj);
      if (result != 0) return result;            

      return 0;
    }

    public override bool Equals(Object obj)
    {
      if (obj == null || GetType() != obj.GetType())
        return false;

      return CompareTo(obj) == 0;
    }
    public override int GetHashCode()
    {
      int hashCode = 0;

      hashCode += this.Key.GetHashCode();
      // Summing both hashes keeps equal entries on equal hashes.
      hashCode += this.IsObj.GetHashCode();
      return hashCode;
    }
    public override String ToString()
    {
      StringBuilder str = new StringBuilder();
      str.Append("<");

      str.Append("Key=");
      str.Append(this.Key.ToString());
      str.Append(" ");
      str.Append("IsObj=");
      str.Append(this.IsObj.ToString());
      str.Append(" ");
      
      str.Append(">");
      return str.ToString();
    }

    public override void SetRandom(Random rand)
    {      
      this.Key = RandomString(rand);
      this.IsObj = (rand.Next(0, 1) != 0);
    }
  }

  /** Auto generated class. Do not change */
  public class DssRepositoryListObjectsRsp_SR : BaseSerializable
  {
    /// <summary>
    /// Optional list: null is sent as "&lt;0&gt;" and an empty list as "&lt;1&gt;[]", so the two
    /// stay distinct after a round trip.
    /// </summary>
    public List<DssRepositoryListObjectsEntry_SR> Entries { get; protected set; }
    public String IteratorHandle { get; protected set; }
    /// <summary>
    /// Sent as its integer value in hex; the default is RC__SUCCESS.
    /// </summary>
    public ReturnCode_SR ListStatus { get; protected set; }
    
    public DssRepositoryListObjectsRsp_SR() 
    {
      this.Entries = null;
      this.IteratorHandle = null;
      this.ListStatus = ReturnCode_SR.RC__SUCCESS;
    }
    public DssRepositoryListObjectsRsp_SR(List<DssRepositoryListObjectsEntry_SR> entries, String iteratorHandle, ReturnCode_SR listStatus) 
    {
      this.Entries = entries;
      this.IteratorHandle = iteratorHandle;
      this.ListStatus = listStatus;
    }

    /// <summary>
    /// For example, one entry ("a", false), a null handle and a status of value 0 give
    /// "&lt;&lt;1&gt;[&lt;&lt;\"a\"&gt;&lt;0&gt;&gt;]&lt;0&gt;&lt;0&gt;&gt;".
    /// </summary>
    public override void Serialize(StreamWriter s) 
    {
      s.Write("<");

      int notNull1 = this.Entries == null ? 0 : 1;
      s.Write(string.Format("<{0:X}>", notNull1));
      if(notNull1 != 0)
      {
        s.Write("[");
        // Entries are written back to back with no separators; each entry's own "<" and ">"
        // framing marks its boundaries.
        for(int i2 = 0; i2 < this.Entries.Count; i2++)
        {

          DssRepositoryListObjectsEntry_SR repositoryListObjectsEntry_SR4335 = this.Entries[i2];
          repositoryListObjectsEntry_SR4335.Serialize(s);
        }
        s.Write("]");
      }

      int notNull5 = this.IteratorHandle == null ? 0 : 1;
      s.Write(string.Format("<{0:X}>", notNull5));
      if(notNull5 != 0)
      {
        if (this.IteratorHandle.Contains("\"")) throw new Exception("serializer cannot serialize strings with double quotes (\") member name=IteratorHandle val=" + this.IteratorHandle);
        s.Write("<\"" + this.IteratorHandle + "\">"); // even empty string will contain '<"' and '">' thus identified correctly
      }

      // Cast to int before formatting, so a status of value 10 writes "<A>" and not the enum name.
      s.Write(string.Format("<{0:X}>", (int)this.ListStatus));

      s.Write(">");
    }

    public bool Deserialize(StreamReader s, char containerEndChar)
    {
      char[] chArray = new char[2];
      Int32 integer;
      ReturnCode_SR typeenum_00000000002;

      s.Read(chArray, 0, 1);    
      if (chArray[0] == containerEndChar)
        return false;

      if (chArray[0] != '<')
        throw new FormatException("class serialization does not start with '<'");
          
      integer = 0;
      DeserializeInt(s, '*', out integer);
      if(integer != 0)
      {
        // A fresh list replaces any previous Entries before the items are read.
        this.Entries = new List<DssRepositoryListObjectsEntry_SR>();
        if(this.Entries.Count > 0)
          throw new FormatException("Entries is not empty");

        s.Read(chArray, 0, 1);    
        // After a nonzero presence flag, the next character must be '['.
        if (chArray[0] != '[')
          throw new FormatException("List serialization does not start with '['");

        // Each pass hands the stream to a new entry with ']' as its end character. The entry
        // returns false on reading ']', which ends the loop and also consumes the closing bracket,
        // so no separate read for ']' follows.
        while(true)
        {
          DssRepositoryListObjectsEntry_SR value15 = new DssRepositoryListObjectsEntry_SR();
          if (!value15.Deserialize(s, ']'))
            break;
          this.Entries.Add(value15);
        }
      }

      integer = 0;
      DeserializeInt(s, '*', out integer);
      // Same presence-flag scheme as for Entries; a zero flag leaves IteratorHandle untouched.
      if(integer != 0)
      {
        this.IteratorHandle = "";
        String string37 = "";
        DeserializeString(s, '*', out string37);
        this.IteratorHandle = string37;
      }

      typeenum_00000000002 = ReturnCode_SR.RC__SUCCESS;
      // Read after the handle to match the write order; the generic helper turns the hex value
      // back into ReturnCode_SR.
      DeserializeEnum<ReturnCode_SR>(s, '*', out typeenum_00000000002);
      this.ListStatus = typeenum_00000000002;

      s.Read(chArray, 0, 1);    
      if (chArray[0] != '>')
        throw new FormatException("class serialization does not end with '>'");

      return true;
    }

    public override void Deserialize(StreamReader s)
    {
      if (!Deserialize(s, '*'))
        throw new FormatException("main class deserialization failed");
    }

    /// <summary>
    /// Orders by whether Entries is null, then list length, then entries pairwise, then handle
    /// null-ness and text, and finally status.
    /// </summary>
    public override int CompareTo(Object o)
    {
      int result;
      DssRepositoryListObjectsRsp_SR that = (DssRepositoryListObjectsRsp_SR)o;
      
      bool isNull59 = this.Entries == null;
      bool isThatNull59 = that.Entries == null;
      int nullComp59 = isNull59.CompareTo(isThatNull59);
      if (nullComp59 != 0) return nullComp59;      
      if (!isNull59)
      {
        if (this.Entries.Count != that.Entries.Count)
           return this.Entries.Count - that.Entries.Count;


        for(int i2 = 0; i2 < this.Entries.Count; i2++)
        {
          // Delegates to the entry CompareTo, so entries are ordered by Key and then IsObj.
          result = this.Entries[i2].CompareTo(that.Entries[i2]);
          if (result != 0) return result;
        }              
      } 
      bool isNull60 = this.IteratorHandle == null;
      bool isThatNull60 = that.IteratorHandle == null;
      int nullComp60 = isNull60.CompareTo(isThatNull60);
      if (nullComp60 != 0) return nullComp60;      
      if (!isNull60)
      {

        result = this.IteratorHandle.CompareTo(that.IteratorHandle);
        if (result != 0) return result;            
      } 
      result = this.ListStatus.CompareTo(that.ListStatus);
      if (result != 0) return result;            

      return 0;
    }

    public override bool Equals(Object obj)
    {
      if (obj == null || GetType() != obj.GetType())
        return false;

      return CompareTo(obj) == 0;
    }
    public override int GetHashCode()
    {
      int hashCode = 0;

      // Element hashes are summed, so reordering the list leaves the hash unchanged while
      // CompareTo treats the lists as different; equal lists still hash equally.
      hashCode += this.Entries == null ? 0 : this.Entries.Aggregate(0, (h, e) => h + e.GetHashCode());
      hashCode += this.IteratorHandle == null ? 0 : this.IteratorHandle.GetHashCode();
      hashCode += this.ListStatus.GetHashCode();
      return hashCode;
    }
    public override String ToString()
    {
      StringBuilder str = new StringBuilder();
      str.Append("<");

      str.Append("Entries=");
      if (this.Entries == null)
        str.Append("NA"); 
      else
      {
        str.Append("[");
        for(int i3 = 0; i3 < this.Entries.Count; i3++)
        {
          DssRepositoryListObjectsEntry_SR val26 = this.Entries[i3];
          // A null element prints as an empty string, and every element is followed by a space.
          str.Append((val26 == null ? "" : val26.ToString()) + " ");
        }
        str.Append("]");
      }
      str.Append(" ");
      str.Append("IteratorHandle=");
      if (this.IteratorHandle == null)
        str.Append("NA"); 
      else
      str.Append(this.IteratorHandle.ToString());
      str.Append(" ");
      str.Append("ListStatus=");
      str.Append(this.ListStatus.ToString());
      str.Append(" ");
      
      str.Append(">");
      return str.ToString();
    }

    public override void SetRandom(Random rand)
    {      
      if(rand.Next(0, Int32.MaxValue) % 2 != 0)
      {
        this.Entries = new List<DssRepositoryListObjectsEntry_SR>();
        // Yields 0 to 999 entries, since the upper bound of Next is exclusive.
        int count1 = rand.Next(0, 1000);
        for(int i2 = 0; i2 < count1; i2++)
        {
          DssRepositoryListObjectsEntry_SR v3 = new DssRepositoryListObjectsEntry_SR();
          v3.SetRandom(rand);
          this.Entries.Add(v3);
        }
      }
      else
        this.Entries = null;
      if(rand.Next(0, Int32.MaxValue) % 2 != 0)
      {
        this.IteratorHandle = "";
        this.IteratorHandle = RandomString(rand);
      }
      else
        this.IteratorHandle = null;
      // Casts a random integer from 0 to 99 to ReturnCode_SR; a C# enum cast does not check that
      // the value is a declared member.
      this.ListStatus = (ReturnCode_SR)rand.Next(0, 100);
    }
  }

  /** Auto generated class. Do not change */
  public class DssRepositoryCloseListObjectsIteratorReq_SR : BaseSerializable
  {
    /// <summary>
    /// Sent as a hex field ahead of the handle.
    /// </summary>
    public UInt64 RepositoryId { get; protected set; }
    /// <summary>
    /// Unlike the listing request and response, this handle has no presence flag, so it must be
    /// non-null. Serialize, CompareTo, GetHashCode and ToString all call methods on it.
    /// </summary>
    public String IteratorHandle { get; protected set; }
    
    public DssRepositoryCloseListObjectsIteratorReq_SR() 
    {
      this.RepositoryId = 0;
      this.IteratorHandle = "";
    }
    public DssRepositoryCloseListObjectsIteratorReq_SR(UInt64 repositoryId, String iteratorHandle) 
    {
      this.RepositoryId = repositoryId;
      this.IteratorHandle = iteratorHandle;
    }

    public override void Serialize(StreamWriter s) 
    {
      s.Write("<");

      s.Write(string.Format("<{0:X}>", this.RepositoryId));

      // A quote would terminate the string on the wire, so such a handle aborts the write after
      // the repository id has been written.
      if (this.IteratorHandle.Contains("\"")) throw new Exception("serializer cannot serialize strings with double quotes (\") member name=IteratorHandle val=" + this.IteratorHandle);
      // For example, repository 4096 and handle "it" write "<<1000><\"it\">>"; an empty handle
      // still writes "<\"\">".
      s.Write("<\"" + this.IteratorHandle + "\">");

      s.Write(">");
    }

    public bool Deserialize(StreamReader s, char containerEndChar)
    {
      char[] chArray = new char[2];
      UInt64 ulong0;

      s.Read(chArray, 0, 1);    
      if (chArray[0] == containerEndChar)
        return false;

      if (chArray[0] != '<')
        throw new FormatException("class serialization does not start with '<'");
          
      ulong0 = 0;
      DeserializeUlong(s, '*', out ulong0);
      this.RepositoryId = ulong0;

      String string38 = "";
      // Always read, because the format carries no flag to mark it absent.
      DeserializeString(s, '*', out string38);
      this.IteratorHandle = string38;

      s.Read(chArray, 0, 1);    
      if (chArray[0] != '>')
        throw new FormatException("class serialization does not end with '>'");

      return true;
    }

    public override void Deserialize(StreamReader s)
    {
      if (!Deserialize(s, '*'))
        throw new FormatException("main class deserialization failed");
    }

    public override int CompareTo(Object o)
    {
      int result;
      DssRepositoryCloseListObjectsIteratorReq_SR that = (DssRepositoryCloseListObjectsIteratorReq_SR)o;
      
      // RepositoryId decides first; handles are compared only when the ids are equal.
      result = this.RepositoryId.CompareTo(that.RepositoryId);
      if (result != 0) return result;            
      result = this.IteratorHandle.CompareTo(that.IteratorHandle);
      if (result != 0) return result;            

      return 0;
    }

    public override bool Equals(Object obj)
    {
      if (obj == null || GetType() != obj.GetType())
        return false;

      return CompareTo(obj) == 0;
    }
    public override int GetHashCode()
    {
      int hashCode = 0;

      hashCode += this.RepositoryId.GetHashCode();
      hashCode += this.IteratorHandle.GetHashCode();
      return hashCode;
    }
    public override String ToString()
    {
      StringBuilder str = new StringBuilder();
      str.Append("<");

      str.Append("RepositoryId=");
      str.Append(this.RepositoryId.ToString());
      str.Append(" ");
      str.Append("IteratorHandle=");
      str.Append(this.IteratorHandle.ToString());
      str.Append(" ");
      
      str.Append(">");
      return str.ToString();
    }

    public override void SetRandom(Random rand)
    {      
      this.RepositoryId = NextUInt64(rand);
      this.IteratorHandle = RandomString(rand);
    }
  }

  /** Auto generated class. Do not change */
  public class DssQueryOpenRepositoriesRsp_SR : BaseSerializable
  {
    /// <summary>
    /// Optional list: "&lt;0&gt;" means null, otherwise "&lt;1&gt;" is followed by "[" and one
    /// "&lt;hex&gt;" per id and then "]".
    /// </summary>
    public List<UInt64> RepositoryIds { get; protected set; }
    public ReturnCode_SR QueryStatus { get; protected set; }
    
    public DssQueryOpenRepositoriesRsp_SR() 
    {
      this.RepositoryIds = null;
      this.QueryStatus = ReturnCode_SR.RC__SUCCESS;
    }
    public DssQueryOpenRepositoriesRsp_SR(List<UInt64> repositoryIds, ReturnCode_SR queryStatus) 
    {
      this.RepositoryIds = repositoryIds;
      this.QueryStatus = queryStatus;
    }

    /// <summary>
    /// For example, ids 10 and 255 with a status of value 0 write
    /// "&lt;&lt;1&gt;[&lt;A&gt;&lt;FF&gt;]&lt;0&gt;&gt;", while a null list writes
    /// "&lt;&lt;0&gt;&lt;0&gt;&gt;".
    /// </summary>
    public override void Serialize(StreamWriter s) 
    {
      s.Write("<");

      int notNull1 = this.RepositoryIds == null ? 0 : 1;
      s.Write(string.Format("<{0:X}>", notNull1));
      if(notNull1 != 0)
      {
        s.Write("[");
        for(int i2 = 0; i2 < this.RepositoryIds.Count; i2++)
        {

          UInt64 val3 = this.RepositoryIds[i2];
          s.Write(string.Format("<{0:X}>", val3));
        }
        s.Write("]");
      }

      s.Write(string.Format("<{0:X}>", (int)this.QueryStatus));

      s.Write(">");
    }

    public bool Deserialize(StreamReader s, char containerEndChar)
    {
      char[] chArray = new char[2];
      Int32 integer;
      ReturnCode_SR typeenum_00000000002;

      s.Read(chArray, 0, 1);    
      if (chArray[0] == containerEndChar)
        return false;

      if (chArray[0] != '<')
        throw new FormatException("class serialization does not start with '<'");
          
      integer = 0;
      DeserializeInt(s, '*', out integer);
      if(integer != 0)
      {
        // A fresh list replaces any previous RepositoryIds before the ids are read.
        this.RepositoryIds = new List<UInt64>();
        if(this.RepositoryIds.Count > 0)
          throw new FormatException("RepositoryIds is not empty");

        s.Read(chArray, 0, 1);    
        if (chArray[0] != '[')
          throw new FormatException("List serialization does not start with '['");

        while(true)
        {
          UInt64 value16 = 0;
          // With ']' as the end character, DeserializeUlong returns false at the closing bracket,
          // which ends the loop. Every other value is appended in wire order.
          if (!DeserializeUlong(s, ']', out value16))
            break;
          this.RepositoryIds.Add(value16);
        }
      }

      typeenum_00000000002 = ReturnCode_SR.RC__SUCCESS;
      // The status follows the list, in the same order Serialize wrote it.
      DeserializeEnum<ReturnCode_SR>(s, '*', out typeenum_00000000002);
      this.QueryStatus = typeenum_00000000002;

      s.Read(chArray, 0, 1);    
      if (chArray[0] != '>')
        throw new FormatException("class serialization does not end with '>'");

      return true;
    }

    public override void Deserialize(StreamReader s)
    {
      if (!Deserialize(s, '*'))
        throw new FormatException("main class deserialization failed");
    }

    public override int CompareTo(Object o)
    {
      int result;
      DssQueryOpenRepositoriesRsp_SR that = (DssQueryOpenRepositoriesRsp_SR)o;
      
      bool isNull59 = this.RepositoryIds == null;
      bool isThatNull59 = that.RepositoryIds == null;
      int nullComp59 = isNull59.CompareTo(isThatNull59);
      if (nullComp59 != 0) return nullComp59;      
      if (!isNull59)
      {
        // Length decides before contents: the shorter list orders first.
        if (this.RepositoryIds.Count != that.RepositoryIds.Count)
           return this.RepositoryIds.Count - that.RepositoryIds.Count;


        for(int i2 = 0; i2 < this.RepositoryIds.Count; i2++)
        {
         result = this.RepositoryIds[i2].CompareTo(that.RepositoryIds[i2]);
          if (result != 0) return result;
        }              
      } 
      result = this.QueryStatus.CompareTo(that.QueryStatus);
      if (result != 0) return result;            

      return 0;
    }

    public override bool Equals(Object obj)
    {
      if (obj == null || GetType() != obj.GetType())
        return false;

      return CompareTo(obj) == 0;
    }
    public override int GetHashCode()
    {
      int hashCode = 0;

      // Id hashes are summed, so the hash ignores order while CompareTo does not.
      hashCode += this.RepositoryIds == null ? 0 : this.RepositoryIds.Aggregate(0, (h, e) => h + e.GetHashCode());
      hashCode += this.QueryStatus.GetHashCode();
      return hashCode;
    }
    public override String ToString()
    {
      StringBuilder str = new StringBuilder();
      str.Append("<");

      str.Append("RepositoryIds=");
      if (this.RepositoryIds == null)
        str.Append("NA"); 
      else
      {
        str.Append("[");
        for(int i3 = 0; i3 < this.RepositoryIds.Count; i3++)
        {
          UInt64 val26 = this.RepositoryIds[i3];
          str.Append(val26.ToString() + " ");
        }
        str.Append("]");
      }
      str.Append(" ");
      str.Append("QueryStatus=");
      str.Append(this.QueryStatus.ToString());
      str.Append(" ");
      
      str.Append(">");
      return str.ToString();
    }

    public override void SetRandom(Random rand)
    {      
      if(rand.Next(0, Int32.MaxValue) % 2 != 0)
      {
        this.RepositoryIds = new List<UInt64>();
        // Yields 0 to 999 ids, since the upper bound of Next is exclusive.
        int count1 = rand.Next(0, 1000);
        for(int i2 = 0; i2 < count1; i2++)
        {
          UInt64 v3 = 0;
          v3 = NextUInt64(rand);
          this.RepositoryIds.Add(v3);
        }
      }
      else
        this.RepositoryIds = null;
      // Casts a random integer from 0 to 99 without checking that it names a declared member.
      this.QueryStatus = (ReturnCode_SR)rand.Next(0, 100);
    }
  }

  /** Auto generated class. Do not change */
  public class DssQueryOpenViewsRsp_SR : BaseSerializable
  {
    /// <summary>
    /// Mandatory list: it is always written as "[...]" with no presence flag, and the default
    /// constructor starts it empty rather than null.
    /// </summary>
    public List<UInt64> ViewIds { get; protected set; }
    public ReturnCode_SR QueryStatus { get; protected set; }
    
    public DssQueryOpenViewsRsp_SR() 
    {
      this.ViewIds = new List<UInt64>();
      this.QueryStatus = ReturnCode_SR.RC__SUCCESS;
    }
    public DssQueryOpenViewsRsp_SR(List<UInt64> viewIds, ReturnCode_SR queryStatus) 
    {
      this.ViewIds = viewIds;
      this.QueryStatus = queryStatus;
    }

    /// <summary>
    /// For example, ids 1 and 2 with a status of value 0 give
    /// "&lt;[&lt;1&gt;&lt;2&gt;]&lt;0&gt;&gt;", and an empty list gives "&lt;[]&lt;0&gt;&gt;".
    /// </summary>
    public override void Serialize(StreamWriter s) 
    {
      s.Write("<");

      s.Write("[");
      for(int i1 = 0; i1 < this.ViewIds.Count; i1++)
      {

        UInt64 val2 = this.ViewIds[i1];
        s.Write(string.Format("<{0:X}>", val2));
      }
      s.Write("]");

      s.Write(string.Format("<{0:X}>", (int)this.QueryStatus));

      s.Write(">");
    }

    public bool Deserialize(StreamReader s, char containerEndChar)
    {
      char[] chArray = new char[2];
      ReturnCode_SR typeenum_00000000002;

      s.Read(chArray, 0, 1);    
      if (chArray[0] == containerEndChar)
        return false;

      if (chArray[0] != '<')
        throw new FormatException("class serialization does not start with '<'");
          
      // Ids are appended to the existing ViewIds instead of a new list, so reading into a record
      // that already holds ids throws; deserialize into a freshly constructed instance.
      if(this.ViewIds.Count > 0)
        throw new FormatException("ViewIds is not empty");

      s.Read(chArray, 0, 1);    
      if (chArray[0] != '[')
        throw new FormatException("List serialization does not start with '['");

      while(true)
      {
        UInt64 value15 = 0;
        // Returns false at the closing ']', which ends the list; each other value is appended in
        // wire order.
        if (!DeserializeUlong(s, ']', out value15))
          break;
        this.ViewIds.Add(value15);
      }

      typeenum_00000000002 = ReturnCode_SR.RC__SUCCESS;
      DeserializeEnum<ReturnCode_SR>(s, '*', out typeenum_00000000002);
      this.QueryStatus = typeenum_00000000002;

      s.Read(chArray, 0, 1);    
      if (chArray[0] != '>')
        throw new FormatException("class serialization does not end with '>'");

      return true;
    }

    public override void Deserialize(StreamReader s)
    {
      if (!Deserialize(s, '*'))
        throw new FormatException("main class deserialization failed");
    }

    public override int CompareTo(Object o)
    {
      int result;
      DssQueryOpenViewsRsp_SR that = (DssQueryOpenViewsRsp_SR)o;
      
      // No null-ness step, since this list has no presence flag; length decides before contents.
      if (this.ViewIds.Count != that.ViewIds.Count)
         return this.ViewIds.Count - that.ViewIds.Count;

      for(int i1 = 0; i1 < this.ViewIds.Count; i1++)
      {
       result = this.ViewIds[i1].CompareTo(that.ViewIds[i1]);
        if (result != 0) return result;
      }
            
      result = this.QueryStatus.CompareTo(that.QueryStatus);
      if (result != 0) return result;            

      return 0;
    }

    public override bool Equals(Object obj)
    {
      if (obj == null || GetType() != obj.GetType())
        return false;

      return CompareTo(obj) == 0;
    }
    public override int GetHashCode()
    {
      int hashCode = 0;

      // Summed id hashes; an empty list contributes 0.
      hashCode += this.ViewIds.Aggregate(0, (h, e) => h + e.GetHashCode());
      hashCode += this.QueryStatus.GetHashCode();
      return hashCode;
    }
    public override String ToString()
    {
      StringBuilder str = new StringBuilder();
      str.Append("<");

      str.Append("ViewIds=");
      // Unlike the optional lists above, there is no "NA" case, so the list prints as "[...]" even
      // when it is empty.
      str.Append("[");
        for(int i2 = 0; i2 < this.ViewIds.Count; i2++)
        {
          UInt64 val25 = this.ViewIds[i2];
          str.Append(val25.ToString() + " ");
        }
        str.Append("]");
      str.Append(" ");
      str.Append("QueryStatus=");
      str.Append(this.QueryStatus.ToString());
      str.Append(" ");
      
      str.Append(">");
      return str.ToString();
    }

    public override void SetRandom(Random rand)
    {      
      // Appends to the current list rather than replacing it, so a default instance ends up with 0
      // to 999 random ids.
      int count0 = rand.Next(0, 1000);
      for(int i1 = 0; i1 < count0; i1++)
      {
        UInt64 v2 = 0;
        v2 = NextUInt64(rand);
        this.ViewIds.Add(v2);
      }
      // Casts a random integer from 0 to 99 to ReturnCode_SR without checking that it is a
      // declared member.
      this.QueryStatus = (ReturnCode_SR)rand.Next(0, 100);
    }
  }

}
