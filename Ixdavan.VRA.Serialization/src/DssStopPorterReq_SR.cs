/*
 * Carries a single porter id and converts it to and from bracketed hex text. Serialize and the
 * two-argument Deserialize agree on the form "<" "<hex id>" ">". The one-argument Deserialize
 * rejects a stream that starts with '*'. Ordering, equality and hashing depend only on the id.
 */
namespace Ixdavan.VRA.Serialization
{
    using System.IO;
    using System.Text;

    public class DssStopPorterReq_SR : BaseSerializable
    {
        public ulong PorterId { get; protected set; }


        public DssStopPorterReq_SR()
        {
            PorterId = 0L;
        }

        public DssStopPorterReq_SR(ulong porterId)
        {
            PorterId = porterId;
        }

        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            // With the object's outer brackets around the field's own, id 4096 becomes "<<1000>>".
            s.Write(string.Format("<{0:X}>", PorterId));
            s.Write(">");
        }

        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] readBuffer = new char[2];

            // The caller's end marker in place of "<" returns false, leaving the id unchanged.
            s.Read(readBuffer, 0, 1); // opening
            if (readBuffer[0] == containerEndChar)
                return false;
            else if (readBuffer[0] != '<')
                throw new System.FormatException("class serialization does not start with '<'");

            #region Initialize class members

            // PorterId
            ulong c_PorterId = 0L;
            DeserializeUlong(s, '*', out c_PorterId);
            PorterId = c_PorterId;


            #endregion

            // The block must close immediately after the id; anything else throws a
            // FormatException.
            s.Read(readBuffer, 0, 1); // closing
            if (readBuffer[0] != '>')
                throw new System.FormatException("class serialization does not end with '>'");


            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            // Because '*' is the marker here, a false inner result means the stream began with
            // '*'.
            if (!Deserialize(s, '*'))
                throw new System.FormatException("main class deserialization failed");
        }

        public override int CompareTo(object o)
        {
            int cmp;
            // A null argument passes the cast and then throws NullReferenceException when its id
            // is read.
            DssStopPorterReq_SR other = (DssStopPorterReq_SR)o;

            cmp = PorterId.CompareTo(other.PorterId);
            if (cmp != 0) return cmp;

            return 0;
        }

        public override bool Equals(object obj)
        {
            // Returns false for null or any other runtime type, subclasses included.
            if ((obj == null) || GetType() != obj.GetType())
                return false;
            return CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            return 0
                + PorterId.GetHashCode();
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("<");
            // The id appears in decimal, for example PorterId=4096 for the "<1000>" on the wire.
            sb.Append("PorterId="); sb.Append(PorterId.ToString()); sb.Append(" ");
            sb.Append(">");

            return sb.ToString();
        }

        public override void SetRandom(System.Random rand)
        {
            PorterId = NextUInt64(rand);
        }
    }
}
