/*
 * Pairs a driver status with a connection refuse reason, both enums, and writes each as its int
 * value in hex inside '<' and '>'. Deserialize reads them back in that order through
 * DeserializeEnum. CompareTo orders by driver status first and then by refuse reason, and Equals
 * and GetHashCode depend on both fields.
 */
using System;
using System.IO;
using System.Text;
namespace Ixdavan.VRA.Serialization
{
    public class VraConnectabilityStatus_SR : BaseSerializable
    {
        public VraDriverStatus_SR VraDriverStatus { get; protected set; }
        public ConnectionRefuseReason_SR ConnectionRefuseReason { get; protected set; }
        public VraConnectabilityStatus_SR()
        {
            // A new instance starts as DRIVER_STATUS_UNKNOWN and NotRefused, and Deserialize uses
            // the same values as placeholders.
            this.VraDriverStatus = VraDriverStatus_SR.DRIVER_STATUS_UNKNOWN;
            this.ConnectionRefuseReason = ConnectionRefuseReason_SR.NotRefused;
        }
        public VraConnectabilityStatus_SR(VraDriverStatus_SR vraDriverStatus, ConnectionRefuseReason_SR connectionRefuseReason)
        {
            this.VraDriverStatus = vraDriverStatus;
            this.ConnectionRefuseReason = connectionRefuseReason;
        }
        public override void Serialize(StreamWriter s) 
        {
            s.Write("<"); // container start
            // Enums are written by their int value, so values 1 and 10 give "<<1><A>>".
            s.Write(String.Format("<{0:X}>", ((int)this.VraDriverStatus)));
            s.Write(String.Format("<{0:X}>", ((int)this.ConnectionRefuseReason)));
            s.Write(">"); // container end
        }
        /// <summary>
        /// If the first character is containerEndChar, returns false after reading only that
        /// character; any other first character except '&lt;' throws.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] arr = new char[2];
            s.Read(arr, 0, 1);
            if (arr[0] == containerEndChar)
            {
                return false;
            }
            if (arr[0] != '<') // '<'
            {
                throw new FormatException("class serialization does not start with '<'");
            }
            VraDriverStatus_SR tmpVraDriverStatus = VraDriverStatus_SR.DRIVER_STATUS_UNKNOWN;
            // The driver status has to be read first because Serialize writes it first.
            DeserializeEnum<VraDriverStatus_SR>(s, '*', out tmpVraDriverStatus);
            VraDriverStatus = tmpVraDriverStatus;
            ConnectionRefuseReason_SR tmpConnectionRefuseReason = ConnectionRefuseReason_SR.NotRefused;
            DeserializeEnum<ConnectionRefuseReason_SR>(s, '*', out tmpConnectionRefuseReason);
            ConnectionRefuseReason = tmpConnectionRefuseReason;
            s.Read(arr, 0, 1);
            if (arr[0] != '>') // '>'
            {
                throw new FormatException("class serialization does not end with '>'");
            }
            return true;
        }
        public override void Deserialize(StreamReader s)
        {
            // A top-level stream that starts with the '*' end mark is reported as a failure.
            if (!this.Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }
        }
        public override int CompareTo(object o)
        {
            int ret;
            var other = (VraConnectabilityStatus_SR)o;
            // Enum.CompareTo compares the underlying values, so the order follows the enums'
            // numbers rather than their names.
            ret = VraDriverStatus.CompareTo(other.VraDriverStatus);
            if (ret != 0)
            {
                return ret;
            }
            ret = ConnectionRefuseReason.CompareTo(other.ConnectionRefuseReason);
            if (ret != 0)
            {
                return ret;
            }
            return 0;
        }
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }

            return (this.CompareTo(obj) == 0);
        }
        public override int GetHashCode()
        {
            int hashCode = 0;
            unchecked
            {
                hashCode +=  VraDriverStatus.GetHashCode();
                // The two hashes are summed, so equal objects always hash equal, though different
                // pairs can collide.
                hashCode +=  ConnectionRefuseReason.GetHashCode();
            }
            return hashCode;
        }
        public override string ToString()
        {
            System.Text.StringBuilder retVal = new System.Text.StringBuilder();
            retVal.Append("<");
            retVal.Append("VraDriverStatus=");
            // Enum.ToString gives the member name, or the number when no declared member matches
            // the value.
            retVal.Append(VraDriverStatus.ToString());
            retVal.Append(" ");
            retVal.Append("ConnectionRefuseReason=");
            retVal.Append(ConnectionRefuseReason.ToString());
            retVal.Append(" ");
            retVal.Append(">");
            return retVal.ToString();   
        }
        public override void SetRandom(System.Random rand)
        {
            // Each field is overwritten with an int from 0 to 99, cast without checking it against
            // the enum's members.
            VraDriverStatus = (VraDriverStatus_SR)rand.Next(0, 100);
            ConnectionRefuseReason = (ConnectionRefuseReason_SR)rand.Next(0, 100);
        }

    }
}
