/*
 * Carries one string, OwnersIdentifierGuid, written as '<', the string in quotes, then '>', so
 * "abc" becomes <<"abc">>. Deserialize(s, end char) reads it back through DeserializeString, and
 * the one-argument override throws when the object is missing. Ordering, equality and hashing all
 * use the string alone.
 */
using System;
using System.Text;
using System.IO;

namespace Ixdavan.VRA.Serialization
{
    public class Unpair_SR : BaseSerializable
    {
        // serialized variables
        public string OwnersIdentifierGuid { get; protected set; }

        // default c'tor
        public Unpair_SR()
        {
            OwnersIdentifierGuid = "";
        }

        // c'tor with params
        public Unpair_SR(string ownersIdentifierGuid)
        {
            OwnersIdentifierGuid = ownersIdentifierGuid;
        }

        // serialize func
        override public void Serialize(StreamWriter s)
        {
            s.Write("<");
            // Quotes are rejected because the reader ends the string at the first one. The value
            // must be non-null and is not checked to be in GUID form.
            if (this.OwnersIdentifierGuid.Contains("\""))
            {
                throw new Exception("serializer cannot serialize strings with double quotes (\") member name=OwnersIdentifierGuid val=" + OwnersIdentifierGuid);
            }
            s.Write("<\"" + OwnersIdentifierGuid + "\">");

            s.Write(">");
        }

        // deserialize func that uses container end char

        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] stringFromStream = new char[2];

            // Consumes one char: the end char gives false, '<' opens the object, and anything else
            // throws.
            s.Read(stringFromStream, 0, 1);
            if (stringFromStream[0] == containerEndChar)
            {
                return false;
            }

            if (stringFromStream[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }



            string tempOwnersIdentifierGuid = "";
            // The reader's result is ignored, so a '*' here leaves an empty string, and the
            // closing '>' check still runs.
            BaseSerializable.DeserializeString(s, (char)'*', out tempOwnersIdentifierGuid);
            OwnersIdentifierGuid = tempOwnersIdentifierGuid;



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
            // '*' as the end char turns a missing object into a FormatException here.
            if (!Deserialize(s, (char)'*'))
            {

                throw new FormatException("main class deserialization failed");
            }
        }




        override public int CompareTo(Object o)
        {
            int ret;
            var other = (Unpair_SR)o;
            // Culture-sensitive String.CompareTo decides both the order and, through Equals,
            // equality.
            ret = OwnersIdentifierGuid.CompareTo(other.OwnersIdentifierGuid);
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
            ret += OwnersIdentifierGuid.GetHashCode();
            return ret;

        }

        public override string ToString()
        {
            StringBuilder ret = new StringBuilder();
            ret.Append("<");
            ret.Append("OwnersIdentifierGuid=");
            ret.Append(OwnersIdentifierGuid.ToString());
            ret.Append(" ");
            ret.Append(">");
            return ret.ToString();
        }

        override public void SetRandom(Random rand)
        {
            // Produces a random letter string of 1 to 99 chars, not a GUID.
            OwnersIdentifierGuid = RandomString(rand);

        }
    };
}
