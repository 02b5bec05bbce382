/*
 * Holds a snapshot age in milliseconds and a status, and converts them to and from the bracketed
 * hex text form. It is also the value type of the map in
 * QueryProtectedVolumesStrideStatus_Resp_SR. That class writes each entry through Serialize and
 * reads it back with the two-argument Deserialize, using '}' as end character. CompareTo orders by
 * age, then by status.
 */
using Ixdavan.VRA.Serialization;
using System;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    public class ProtectedVolumeStrideStatus_SR : BaseSerializable
    {
        public ProtectedVolumeStrideStatus_SR()
        {
            SnapshotAgeMs = 0;
            // Status starts at READY, the same value the reader starts from before the field is
            // read.
            Status = StrideStatus_SR.READY;
        }

        public ProtectedVolumeStrideStatus_SR(UInt64 snapshotAgeMs, StrideStatus_SR status)
        {
            SnapshotAgeMs = snapshotAgeMs;
            Status = status;
        }

        public UInt64 SnapshotAgeMs { get; protected set; }
        public StrideStatus_SR Status { get; protected set; }

        /// <summary>
        /// For example, an age of 1500 ms with a status whose value is 1 gives
        /// "&lt;&lt;5DC&gt;&lt;1&gt;&gt;".
        /// </summary>
        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<");
            
            s.Write(String.Format("<{0:X}>", SnapshotAgeMs));
            s.Write(String.Format("<{0:X}>", (int)Status));
            
            s.Write(">");
        }

        /// <summary>
        /// Returns false if the first character is containerEndChar. When the response map reader
        /// calls this, that character is '}', but the key has already been read at that point, so a
        /// false result makes that reader throw.
        /// </summary>
        public bool Deserialize(System.IO.StreamReader s, Char containerEndChar)
        {
            char[] readChars = new Char[2];
            s.Read(readChars, 0, 1);

            if (readChars[0] == containerEndChar)
                return false;
            
            if (readChars[0] != '<')
                throw new FormatException("class serialization does not start with '<'");

            {
                UInt64 val = 0;
                DeserializeUlong(s, '*', out val);
                SnapshotAgeMs = val;
            }
            {
                StrideStatus_SR val = StrideStatus_SR.READY;
                DeserializeEnum<StrideStatus_SR>(s, '*', out val);
                Status = val;
            }

            // The closing '>' must follow the status field; the dictionary reader relies on this
            // to leave the stream at the next key or at the closing brace.
            s.Read(readChars, 0, 1);

            if (readChars[0] != '>')
                throw new FormatException("class serialization does not end with '>'");

            return true;
        }

        #region IBinarySerializable
        public override void Deserialize(System.IO.StreamReader s)
        {
            if (!Deserialize(s, '*'))
                throw new FormatException("main class deserialization failed");
        }

        /// <summary>
        /// Age decides first, and two entries with equal age are ordered by the status enum's
        /// underlying value.
        /// </summary>
        public override Int32 CompareTo(object o)
        {
            int retval;

            ProtectedVolumeStrideStatus_SR obj = (ProtectedVolumeStrideStatus_SR)o;

            retval = SnapshotAgeMs.CompareTo(obj.SnapshotAgeMs);
            if (retval != 0)
                return retval;

            retval = Status.CompareTo(obj.Status);
            if (retval != 0)
                return retval;

            return 0;
        }

        public override bool Equals(Object obj)
        {
            //Check for null and compare run-time types
            if (obj == null || GetType() != obj.GetType())
                return false;
            else
                return (CompareTo(obj) == 0);
        }

        public override int GetHashCode()
        {
            int retval = 0;

            retval += SnapshotAgeMs.GetHashCode();
            retval += Status.GetHashCode();
            
            return retval;
        }
        #endregion //IBinarySerializable

        #region Overrides

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            builder.Append("<");
            
            builder.Append("SnapshotAgeMs=");
            builder.Append(SnapshotAgeMs.ToString());
            builder.Append(" ");
            builder.Append("Status=");
            builder.Append(Status.ToString());
            builder.Append(" ");
            
            builder.Append(">");

            return builder.ToString();
        }
        #endregion //Overrides

        #region UnitTest

        public override void SetRandom(Random rand)
        {
            SnapshotAgeMs = BaseSerializable.NextUInt64(rand);
            // Any integer from 0 to 99 becomes a status, whether or not it names a member.
            Status = (StrideStatus_SR)rand.Next(0, 100);
        }

        #endregion //UnitTest    
    }
}
