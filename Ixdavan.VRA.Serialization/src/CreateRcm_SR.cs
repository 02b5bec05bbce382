/*
 * Carries one unsigned 64-bit identifier, written as '<', the value in hex inside its own '<' '>',
 * then '>', so 255 becomes "<<FF>>". Deserialize(s, end char) reads it back through
 * DeserializeUlong, and the one-argument override insists that an object is present. CompareTo
 * orders by the identifier and also drives Equals, and GetHashCode uses the same field.
 */
using System;
using System.Text;
using System.IO;

namespace Ixdavan.VRA.Serialization
{
    public class CreateRcm_SR : BaseSerializable
    {
        // serialized variables
        public UInt64 RcmIdentifier { get; protected set; }

        // default c'tor
        public CreateRcm_SR()
        {
            RcmIdentifier = 0;
        }

        // c'tor with params
        public CreateRcm_SR(UInt64 rcmIdentifier)
        {
            RcmIdentifier = rcmIdentifier;
        }

        // serialize func
        override public void Serialize(StreamWriter s)
        {
            s.Write("<");
            s.Write(String.Format("<{0:X}>", RcmIdentifier));
            s.Write(">");
        }

        // deserialize func that uses container end char

        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] stringFromStream = new char[2];

            // Consumes one char: the caller's end char means no object is here and false is
            // returned, and anything other than '<' throws.
            s.Read(stringFromStream, 0, 1);
            if (stringFromStream[0] == containerEndChar)
            {
                return false;
            }

            if (stringFromStream[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }



            UInt64 tempRcmIdentifier = 0;
            // The reader's return value is ignored, so a '*' in place of the value leaves the
            // identifier at 0.
            BaseSerializable.DeserializeUlong(s, (char)'*', out tempRcmIdentifier);
            RcmIdentifier = tempRcmIdentifier;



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
            // With '*' as the end char, a stream starting with '*' becomes a hard error here
            // rather than a false return.
            if (!Deserialize(s, (char)'*'))
            {

                throw new FormatException("main class deserialization failed");
            }
        }




        override public int CompareTo(Object o)
        {
            int ret;
            var other = (CreateRcm_SR)o;
            ret = RcmIdentifier.CompareTo(other.RcmIdentifier);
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
            ret += RcmIdentifier.GetHashCode();
            return ret;

        }

        /// <summary>
        /// A readable decimal form, not the hex wire format: 255 prints as "&lt;RcmIdentifier=255
        /// &gt;".
        /// </summary>
        public override string ToString()
        {
            StringBuilder ret = new StringBuilder();
            ret.Append("<");
            ret.Append("RcmIdentifier=");
            ret.Append(RcmIdentifier.ToString());
            ret.Append(" ");
            ret.Append(">");
            return ret.ToString();
        }

        override public void SetRandom(Random rand)
        {
            RcmIdentifier = BaseSerializable.NextUInt64(rand);

        }
    };
}
