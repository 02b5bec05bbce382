using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
  /// <summary>
  /// Auto generated class, do not edit
  /// </summary>
  public class QueryPeerVraRsp_SR : BaseSerializable
  {
    public PeerVraStatus_SR PeerVraStatus { get; protected set; }
    public QueryPeerVraRsp_SR()
    {
      PeerVraStatus = new PeerVraStatus_SR();
    }
    public QueryPeerVraRsp_SR(PeerVraStatus_SR peerVraStatus)
    {
      PeerVraStatus = peerVraStatus;
    }
    /// <summary>
    /// automatically generated class serializtion function - Do not edit
    /// </summary>
    public override void Serialize(StreamWriter s)
    {
       // class serialization starts with '<'
       s.Write("<");
       PeerVraStatus.Serialize(s);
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
      PeerVraStatus_SR _PeerVraStatus = new PeerVraStatus_SR();
      _PeerVraStatus.Deserialize( s, '*' );
      PeerVraStatus = _PeerVraStatus;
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
      QueryPeerVraRsp_SR other = (QueryPeerVraRsp_SR)o;
      res = PeerVraStatus.CompareTo(other.PeerVraStatus);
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
      hash += PeerVraStatus.GetHashCode();
      return hash;
    }
    /// <summary>
    /// automatically generated function for contents print-out
    /// </summary>
    public override string ToString()
    {
      StringBuilder tmp = new StringBuilder();
      tmp.Append("<");
      tmp.Append("PeerVraStatus=");
      tmp.Append(PeerVraStatus.ToString());
      tmp.Append(" ");
      tmp.Append(">");
      return tmp.ToString();
    }
    public override void SetRandom(Random rand)
    {
      PeerVraStatus.SetRandom(rand);
    }
  }
}
