/*
 * Bundles a peer address string with four Int32 port numbers and writes them as one '<' ... '>'
 * group: the address in quotes, then each port in hex, in declaration order. For example, address
 * "h" with data port 8080 and the other ports 0 serializes as <<"h"><1F90><0><0><0>>. Deserialize
 * reads the fields back in that same order, so adding or moving a field needs matching changes in
 * Serialize, Deserialize, CompareTo, GetHashCode and ToString. Ordering puts the address first,
 * then the ports in order.
 */
using System;
using System.Text;
using System.IO;

namespace Ixdavan.VRA.Serialization
{
    public class PeerVraNetworkSettings_SR : BaseSerializable
    {
        // serialized variables
        public string PeerIp { get; protected set; }

        public Int32 PeerDataPort { get; protected set; }

        public Int32 PeerControlPort { get; protected set; }

        public Int32 ZcpPort { get; protected set; }

        public Int32 ZalrolinPort { get; protected set; }

        // default c'tor
        public PeerVraNetworkSettings_SR()
        {
            PeerIp = "";
            PeerDataPort = 0;
            PeerControlPort = 0;
            ZcpPort = 0;
            ZalrolinPort = 0;
        }

        // c'tor with params
        public PeerVraNetworkSettings_SR(string peerIp, Int32 peerDataPort, Int32 peerControlPort, Int32 zcpPort, Int32 zalrolinPort)
        {
            PeerIp = peerIp;
            PeerDataPort = peerDataPort;
            PeerControlPort = peerControlPort;
            ZcpPort = zcpPort;
            ZalrolinPort = zalrolinPort;
        }

        // serialize func
        override public void Serialize(StreamWriter s)
        {
            s.Write("<");
            // PeerIp must be non-null and free of quotes, because the string reader stops at the
            // first quote.
            if (this.PeerIp.Contains("\""))
            {
                throw new Exception("serializer cannot serialize strings with double quotes (\") member name=PeerIp val=" + PeerIp);
            }
            s.Write("<\"" + PeerIp + "\">");
            // Ports go out as hex. A negative one would appear as the eight digits of its two's
            // complement, and DeserializeInt would restore it.
            s.Write(String.Format("<{0:X}>", PeerDataPort));
            s.Write(String.Format("<{0:X}>", PeerControlPort));
            s.Write(String.Format("<{0:X}>", ZcpPort));
            s.Write(String.Format("<{0:X}>", ZalrolinPort));

            s.Write(">");
        }

        // deserialize func that uses container end char

        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] stringFromStream = new char[2];

            // Consumes one char: the end char returns false, '<' opens the object, and anything
            // else throws.
            s.Read(stringFromStream, 0, 1);
            if (stringFromStream[0] == containerEndChar)
            {
                return false;
            }

            if (stringFromStream[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }



            // Each DeserializeX call consumes exactly one <...> group. Their return values are
            // ignored, so a '*' in a slot leaves 0 or "" for that field and reading carries on.
            string tempPeerIp = "";
            BaseSerializable.DeserializeString(s, (char)'*', out tempPeerIp);
            PeerIp = tempPeerIp;

            Int32 tempPeerDataPort = 0;
            BaseSerializable.DeserializeInt(s, (char)'*', out tempPeerDataPort);
            PeerDataPort = tempPeerDataPort;

            Int32 tempPeerControlPort = 0;
            BaseSerializable.DeserializeInt(s, (char)'*', out tempPeerControlPort);
            PeerControlPort = tempPeerControlPort;

            Int32 tempZcpPort = 0;
            BaseSerializable.DeserializeInt(s, (char)'*', out tempZcpPort);
            ZcpPort = tempZcpPort;

            Int32 tempZalrolinPort = 0;
            BaseSerializable.DeserializeInt(s, (char)'*', out tempZalrolinPort);
            ZalrolinPort = tempZalrolinPort;



            // The closing '>' must come right after the fifth field, so an extra field in the
            // input fails here.
            s.Read(stringFromStream, 0, 1);
            if (stringFromStream[0] != '>')
            {
                throw new FormatException("class serialization does not end with '>'");
            }

            return true;
        }
        // main class deserialization
        override public void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, (char)'*'))
            {

                throw new FormatException("main class deserialization failed");
            }
        }




        override public int CompareTo(Object o)
        {
            int ret;
            var other = (PeerVraNetworkSettings_SR)o;
            // The address is compared culture-sensitively first; the ports only break ties, in
            // declaration order.
            ret = PeerIp.CompareTo(other.PeerIp);
            if (ret != 0)
            {
                return ret;
            }
            ret = PeerDataPort.CompareTo(other.PeerDataPort);
            if (ret != 0)
            {
                return ret;
            }
            ret = PeerControlPort.CompareTo(other.PeerControlPort);
            if (ret != 0)
            {
                return ret;
            }
            ret = ZcpPort.CompareTo(other.ZcpPort);
            if (ret != 0)
            {
                return ret;
            }
            ret = ZalrolinPort.CompareTo(other.ZalrolinPort);
            if (ret != 0)
            {
                return ret;
            }
            return 0;
        }

        public override bool Equals(Object obj)
        {
            if ((obj == null) || this.GetType() != obj.GetType())
            {
                return false;
            }

            return (CompareTo(obj) == 0);
        }

        public override int GetHashCode()
        {

            int ret = 0;
            ret += PeerIp.GetHashCode();
            ret += PeerDataPort.GetHashCode();
            ret += PeerControlPort.GetHashCode();
            ret += ZcpPort.GetHashCode();
            ret += ZalrolinPort.GetHashCode();
            return ret;

        }

        public override string ToString()
        {
            StringBuilder ret = new StringBuilder();
            ret.Append("<");
            ret.Append("PeerIp=");
            ret.Append(PeerIp.ToString());
            ret.Append(" ");
            ret.Append("PeerDataPort=");
            ret.Append(PeerDataPort.ToString());
            ret.Append(" ");
            ret.Append("PeerControlPort=");
            ret.Append(PeerControlPort.ToString());
            ret.Append(" ");
            ret.Append("ZcpPort=");
            ret.Append(ZcpPort.ToString());
            ret.Append(" ");
            ret.Append("ZalrolinPort=");
            ret.Append(ZalrolinPort.ToString());
            ret.Append(" ");
            ret.Append(">");
            return ret.ToString();
        }

        override public void SetRandom(Random rand)
        {
            PeerIp = RandomString(rand);
            // Next's upper bound is exclusive, so ports range from 0 to Int32.MaxValue - 1 and are
            // not limited to real port numbers.
            PeerDataPort = rand.Next(0, Int32.MaxValue);
            PeerControlPort = rand.Next(0, Int32.MaxValue);
            ZcpPort = rand.Next(0, Int32.MaxValue);
            ZalrolinPort = rand.Next(0, Int32.MaxValue);

        }
    };
}
