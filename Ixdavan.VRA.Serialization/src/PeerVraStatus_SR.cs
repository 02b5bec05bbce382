using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
  /// <summary>
  /// Auto generated class, do not edit
  /// </summary>
  public class PeerVraStatus_SR : BaseSerializable
  {
    public UInt64 Identifier { get; protected set; }
    public PeerVraNetworkSettings_SR NetworkSettings { get; protected set; }
    public VraConnectionStatus_SR ConnectionStatus { get; protected set; }
    public PeerVraStatus_SR()
    {
      Identifier = 0;
      NetworkSettings = new PeerVraNetworkSettings_SR();
      ConnectionStatus = (VraConnectionStatus_SR) VraConnectionStatus_SR.VRA_CONNECTION_STATUS__NOT_CONNECTED;
    }
    public PeerVraStatus_SR(UInt64 identifier, PeerVraNetworkSettings_SR networkSettings, VraConnectionStatus_SR connectionStatus)
    {
      Identifier = identifier;
      NetworkSettings = networkSettings;
      ConnectionStatus = connectionStatus;
    }
    /// <summary>
    /// automatically generated class serializtion function - Do not edit
    /// </summary>
    public override void Serialize(StreamWriter s)
    {
       // class serialization starts with '<'
       s.Write("<");
       // serializing in hex with format %x inside '<' '>'
       s.Write(String.Format("<{0:X}>", Identifier));
       NetworkSettings.Serialize(s);
       // serializing in hex with format %x inside '<' '>'
       s.Write(String.Format("<{0:X}>", (Int32)ConnectionStatus));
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
      UInt64 _Identifier = 0;
      DeserializeUlong(s, '*', out _Identifier);
      Identifier = _Identifier;
      PeerVraNetworkSettings_SR ___NetworkSettings = new PeerVraNetworkSettings_SR();
      ___NetworkSettings.Deserialize( s, '*' );
      NetworkSettings = ___NetworkSettings;
      VraConnectionStatus_SR _ConnectionStatus = (VraConnectionStatus_SR) VraConnectionStatus_SR.VRA_CONNECTION_STATUS__NOT_CONNECTED;
      DeserializeEnum<VraConnectionStatus_SR>(s, '*', out _ConnectionStatus);
      ConnectionStatus = _ConnectionStatus;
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
      PeerVraStatus_SR other = (PeerVraStatus_SR)o;
      res = Identifier.CompareTo(other.Identifier);
      if (res != 0)
        return res;
      res = NetworkSettings.CompareTo(other.NetworkSettings);
      if (res != 0)
        return res;
      res = ConnectionStatus.CompareTo(other.ConnectionStatus);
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
      hash += Identifier.GetHashCode();
      hash += NetworkSettings.GetHashCode();
      hash += ConnectionStatus.GetHashCode();
      return hash;
    }
    /// <summary>
    /// automatically generated function for contents print-out
    /// </summary>
    public override string ToString()
    {
      StringBuilder tmp = new StringBuilder();
      tmp.Append("<");
      tmp.Append("Identifier=");
      tmp.Append(Identifier.ToString());
      tmp.Append(" ");
      tmp.Append("NetworkSettings=");
      tmp.Append(NetworkSettings.ToString());
      tmp.Append(" ");
      tmp.Append("ConnectionStatus=");
      tmp.Append(ConnectionStatus.ToString());
      tmp.Append(" ");
      tmp.Append(">");
      return tmp.ToString();
    }
    public override void SetRandom(Random rand)
    {
      Identifier = BaseSerializable.NextUInt64(rand);
      NetworkSettings.SetRandom(rand);
      ConnectionStatus = (VraConnectionStatus_SR)rand.Next(0, 100);
    }
  }
}
