/*
 * Pairs a signed 64-bit error number with a message string and serves as the nested error part of
 * RcWithInnerError_SR. Its text form is '<', the number in hex, the message in quotes, then '>',
 * so (5, "x") becomes <<5><"x">>. A number of -1 appears as sixteen F digits, which
 * DeserializeLong turns back into -1. The remaining members order, compare and hash by the number
 * first, then the message.
 */
using System;
using System.Text;
using System.IO;

namespace Ixdavan.VRA.Serialization
{
    public class InnerErrorInformation_SR : BaseSerializable
    {
        // serialized variables
        public Int64 ErrorNum { get; protected set; }
        public string ErrorStr { get; protected set; }

        // default c'tor
        public InnerErrorInformation_SR()
        {
            ErrorNum = 0;
            ErrorStr = "";
        }

        // c'tor with params
        public InnerErrorInformation_SR(Int64 errorNum, string errorStr)
        {
            ErrorNum = errorNum;
            ErrorStr = errorStr;
        }

        // serialize func
        override public void Serialize(StreamWriter s)
        {
            s.Write("<");
            s.Write(String.Format("<{0:X}>", ErrorNum));
            // A quote would end the string early on the reading side, so it is rejected. ErrorStr
            // must be non-null for this call.
            if (this.ErrorStr.Contains("\""))
            {
                throw new Exception("serializer cannot serialize strings with double quotes (\") member name=ErrorStr val=" + ErrorStr);
            }
            s.Write("<\"" + ErrorStr + "\">");

            s.Write(">");
        }

        // deserialize func that uses container end char

        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] stringFromStream = new char[2];

            // Consumes one char: the end char gives false, '<' starts the object, and anything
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



            Int64 tempErrorNum = 0;
            // Both readers' results are ignored, so a '*' in a slot leaves 0 or an empty string
            // for that field.
            BaseSerializable.DeserializeLong(s, (char)'*', out tempErrorNum);
            ErrorNum = tempErrorNum;

            string tempErrorStr = "";
            BaseSerializable.DeserializeString(s, (char)'*', out tempErrorStr);
            ErrorStr = tempErrorStr;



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
            // Throws when the object is missing, which happens when the stream starts with '*'.
            if (!Deserialize(s, (char)'*'))
            {

                throw new FormatException("main class deserialization failed");
            }
        }




        override public int CompareTo(Object o)
        {
            int ret;
            var other = (InnerErrorInformation_SR)o;
            ret = ErrorNum.CompareTo(other.ErrorNum);
            if (ret != 0)
            {
                return ret;
            }
            ret = ErrorStr.CompareTo(other.ErrorStr);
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
            ret += ErrorNum.GetHashCode();
            // Summing the field hashes gives objects with equal fields equal hashes, because
            // Equals depends on these same two fields.
            ret += ErrorStr.GetHashCode();
            return ret;

        }

        public override string ToString()
        {
            StringBuilder ret = new StringBuilder();
            ret.Append("<");
            ret.Append("ErrorNum=");
            ret.Append(ErrorNum.ToString());
            ret.Append(" ");
            ret.Append("ErrorStr=");
            ret.Append(ErrorStr.ToString());
            ret.Append(" ");
            ret.Append(">");
            return ret.ToString();
        }

        override public void SetRandom(Random rand)
        {
            ErrorNum = BaseSerializable.NextInt64(rand);
            // RandomString never yields a quote, so random instances pass the check in Serialize.
            ErrorStr = RandomString(rand);

        }
    };
}
