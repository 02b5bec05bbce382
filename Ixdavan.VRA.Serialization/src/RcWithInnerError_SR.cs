/*
 * Combines a ReturnCode_SR status with an optional InnerErrorInformation_SR. The optional part is
 * written as a presence flag, <0> or <1>, and the nested object follows only when the flag is 1.
 * So status 3 with error (5, "x") becomes <<3><1><<5><"x">>>, and status 3 alone becomes <<3><0>>.
 * Deserialize reads the flag, hands the nested part to the inner type's Deserialize with '*' as
 * end char, then expects the closing '>'. CompareTo, GetHashCode and ToString each handle a null
 * ErrorInfo as a case of its own.
 */
using System;
using System.Text;
using System.IO;

namespace Ixdavan.VRA.Serialization
{
    public class RcWithInnerError_SR : BaseSerializable
    {
        // serialized variables
        public ReturnCode_SR Status { get; protected set; }
        public InnerErrorInformation_SR ErrorInfo { get; protected set; }

        // default c'tor
        public RcWithInnerError_SR()
        {
            Status = ReturnCode_SR.RC__SUCCESS;
            ErrorInfo = null;
        }

        // c'tor with params
        public RcWithInnerError_SR(ReturnCode_SR status, InnerErrorInformation_SR errorInfo)
        {
            Status = status;
            ErrorInfo = errorInfo;
        }

        // serialize func
        override public void Serialize(StreamWriter s)
        {
            s.Write("<");
            // Status is written as its Int32 value, and DeserializeEnum reads it back as an int,
            // so ReturnCode_SR must be backed by int.
            s.Write(String.Format("<{0:X}>", (Int32)Status));

            Int32 has_ErrorInfo = (ErrorInfo == null ? 0 : 1);
            s.Write(String.Format("<{0:X}>", has_ErrorInfo));
            // The flag tells the reader whether a nested object follows. The nested output begins
            // with its own '<'.
            if (has_ErrorInfo != 0) {
                ErrorInfo.Serialize(s);
            }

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



            ReturnCode_SR tempStatus = ReturnCode_SR.RC__SUCCESS;
            BaseSerializable.DeserializeEnum(s, (char)'*', out tempStatus);
            Status = tempStatus;

            Int32 has_ErrorInfo;
            BaseSerializable.DeserializeInt(s, (char)'*', out has_ErrorInfo);
            // Any nonzero flag reads a nested object. The nested Deserialize consumes that
            // object's own '<' and '>', so the outer '>' check below sees the next char.
            if (has_ErrorInfo != 0)
            {
                ErrorInfo = new InnerErrorInformation_SR();
                var tempErrorInfo = new InnerErrorInformation_SR();
                tempErrorInfo.Deserialize(s, (char)'*');
                ErrorInfo = tempErrorInfo;
            }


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
            var other = (RcWithInnerError_SR)o;
            ret = Status.CompareTo(other.Status);
            if (ret != 0)
            {
                return ret;
            }

            Int32 has_ErrorInfo = (ErrorInfo == null ? 0 : 1);
            Int32 other_has_ErrorInfo = (other.ErrorInfo == null ? 0 : 1);
            // Absence sorts first: a null ErrorInfo gives flag 0, so it orders before any present
            // one. Two nulls compare equal without touching the nested objects.
            ret = has_ErrorInfo.CompareTo(other_has_ErrorInfo);
            if (ret != 0)
            {
                return ret;
            }
            else if (has_ErrorInfo == 0)
            {
                return 0;
            }
            ret = ErrorInfo.CompareTo(other.ErrorInfo);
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
            ret += Status.GetHashCode();
            // A null ErrorInfo adds 0, in line with CompareTo, which treats two nulls as equal.
            ret += (ErrorInfo == null ? 0 : ErrorInfo.GetHashCode());
            return ret;

        }

        public override string ToString()
        {
            StringBuilder ret = new StringBuilder();
            ret.Append("<");
            ret.Append("Status=");
            ret.Append(Status.ToString());
            ret.Append(" ");
            ret.Append("ErrorInfo=");
            if (ErrorInfo == null)
            {
                // "NA" marks an absent ErrorInfo in this readable form only; the serialized form
                // uses the <0> flag.
                ret.Append("NA");
            }
            else
            {
                ret.Append(ErrorInfo.ToString());
            }
            ret.Append(" ");
            ret.Append(">");
            return ret.ToString();
        }

        override public void SetRandom(Random rand)
        {
            Status = (ReturnCode_SR)rand.Next(0, 100);
            // Odd draws get a random nested error, so about half of the instances carry one.
            if (rand.Next(0, Int32.MaxValue) % 2 != 0)
            {
                ErrorInfo = new InnerErrorInformation_SR();
                ErrorInfo.SetRandom(rand);
            }
            else
            {
                ErrorInfo = null;
            }

        }
    };
}
