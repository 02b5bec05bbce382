/*
 * Holds an error record made of a signed 64-bit native code, a DssErrorEnum_SR value and a detail
 * string. Serialize writes '<', the code in hex, the enum's Int32 value in hex, the text in
 * quotes, then '>'. For example, (-1, value 2, "disk") becomes <<FFFFFFFFFFFFFFFF><2><"disk">>.
 * Deserialize reads the three fields back in that order through the shared readers, and CompareTo,
 * Equals and GetHashCode all work on the same three fields.
 */
using System;
using System.Text;
using System.IO;

namespace Ixdavan.VRA.Serialization
{
    public class DssError_SR : BaseSerializable
    {
        // serialized variables
        public Int64 NativeError { get; protected set; }
        public DssErrorEnum_SR DssError { get; protected set; }
        public string ErrorDetails { get; protected set; }

        // default c'tor
        public DssError_SR()
        {
            NativeError = 0;
            DssError = DssErrorEnum_SR.SUCCESS;
            ErrorDetails = "";
        }

        // c'tor with params
        public DssError_SR(Int64 nativeError, DssErrorEnum_SR dssError, string errorDetails)
        {
            NativeError = nativeError;
            DssError = dssError;
            ErrorDetails = errorDetails;
        }

        // serialize func
        override public void Serialize(StreamWriter s)
        {
            s.Write("<");
            s.Write(String.Format("<{0:X}>", NativeError));
            // The enum goes out as an Int32, which matches DeserializeEnum: it reads an int and
            // unboxes it as the enum.
            s.Write(String.Format("<{0:X}>", (Int32)DssError));
            // Quotes are refused because DeserializeString ends a string at the first quote.
            // ErrorDetails must also be non-null for this call.
            if (this.ErrorDetails.Contains("\""))
            {
                throw new Exception("serializer cannot serialize strings with double quotes (\") member name=ErrorDetails val=" + ErrorDetails);
            }
            s.Write("<\"" + ErrorDetails + "\">");

            s.Write(">");
        }

        // deserialize func that uses container end char

        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] stringFromStream = new char[2];

            s.Read(stringFromStream, 0, 1);
            if (stringFromStream[0] == containerEndChar)
            {
                return false;
            }

            if (stringFromStream[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }



            // Fields are read in the order Serialize writes them. Each reader's bool result is
            // ignored, so a '*' in a field slot leaves that reader's end-char value: 0, (enum)0 or
            // an empty string.
            Int64 tempNativeError = 0;
            BaseSerializable.DeserializeLong(s, (char)'*', out tempNativeError);
            NativeError = tempNativeError;

            DssErrorEnum_SR tempDssError = DssErrorEnum_SR.SUCCESS;
            BaseSerializable.DeserializeEnum(s, (char)'*', out tempDssError);
            DssError = tempDssError;

            string tempErrorDetails = "";
            BaseSerializable.DeserializeString(s, (char)'*', out tempErrorDetails);
            ErrorDetails = tempErrorDetails;



            // The closing '>' must come right after the third field, so extra input fields fail
            // here.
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
            var other = (DssError_SR)o;
            ret = NativeError.CompareTo(other.NativeError);
            if (ret != 0)
            {
                return ret;
            }
            ret = DssError.CompareTo(other.DssError);
            if (ret != 0)
            {
                return ret;
            }
            // Numeric fields decide first. Only then do the strings compare, using
            // String.CompareTo, which is culture-sensitive.
            ret = ErrorDetails.CompareTo(other.ErrorDetails);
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
            ret += NativeError.GetHashCode();
            ret += DssError.GetHashCode();
            ret += ErrorDetails.GetHashCode();
            return ret;

        }

        public override string ToString()
        {
            StringBuilder ret = new StringBuilder();
            ret.Append("<");
            ret.Append("NativeError=");
            ret.Append(NativeError.ToString());
            ret.Append(" ");
            ret.Append("DssError=");
            ret.Append(DssError.ToString());
            ret.Append(" ");
            ret.Append("ErrorDetails=");
            ret.Append(ErrorDetails.ToString());
            ret.Append(" ");
            ret.Append(">");
            return ret.ToString();
        }

        override public void SetRandom(Random rand)
        {
            NativeError = BaseSerializable.NextInt64(rand);
            // Any value from 0 to 99 is cast to the enum, whether or not it names a member.
            DssError = (DssErrorEnum_SR)rand.Next(0, 100);
            ErrorDetails = RandomString(rand);

        }
    };
}
