using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
  /// <summary>
  /// Auto generated class, do not edit
  /// </summary>
  public class QueryPeerVra_SR : BaseSerializable
  {
    public UInt64 PeerVraIdentifier { get; protected set; }
    public QueryPeerVra_SR()
    {
      PeerVraIdentifier = 0;
    }
    public QueryPeerVra_SR(UInt64 peerVraIdentifier)
    {
      PeerVraIdentifier = peerVraIdentifier;
    }
    /// <summary>
    /// automatically generated class serializtion function - Do not edit
    /// </summary>
    public override void Serialize(StreamWriter s)
    {
       // class serialization starts with '<'
       s.Write("<");
       // serializing in hex with format %x inside '<' '>'
       s.Write(String.Format("<{0:X}>", PeerVraIdentifier));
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
      UInt64 _PeerVraIdentifier = 0;
      DeserializeUlong(s, '*', out _PeerVraIdentifier);
      PeerVraIdentifier = _PeerVraIdentifier;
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
      QueryPeerVra_SR other = (QueryPeerVra_SR)o;
      res = PeerVraIdentifier.CompareTo(other.PeerVraIdentifier);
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
      int hash = 0;
      hash += PeerVraIdentifier.GetHashCode();
      return hash;
    }
    /// <summary>
    /// automatically generated function for contents print-out
    /// </summary>
    public override string ToString()
    {
      StringBuilder tmp = new StringBuilder();
      tmp.Append("<");
      tmp.Append("PeerVraIdentifier=");
      tmp.Append(PeerVraIdentifier.ToString());
      tmp.Append(" ");
      tmp.Append(">");
      return tmp.ToString();
    }
    public override void SetRandom(Random rand)
    {
      PeerVraIdentifier = BaseSerializable.NextUInt64(rand);
    }
  }
}
