/*
 * Holds IoCount and CreationTime as plain unsigned 64-bit numbers and moves them through the
 * nested '<...>' text form, count first and then time. The reader consumes the fields in that
 * order and demands the closing '>' right after the second, so Serialize and Deserialize must
 * change together. Sorting is by count, with time breaking ties.
 */
namespace Ixdavan.VRA.Serialization
{
    using System;
    using System.IO;
    using System.Text;


    public class ProtectedVolumeDriverStatus_SR : BaseSerializable
    {
        public ulong IoCount { get; protected set; }
        /// <summary>
        /// No unit or epoch is applied here; the value is stored, written and compared as a plain
        /// number.
        /// </summary>
        public ulong CreationTime { get; protected set; }



        public ProtectedVolumeDriverStatus_SR()
        {
            this.IoCount = 0;
            this.CreationTime = 0;
        }

        public ProtectedVolumeDriverStatus_SR(ulong ioCount, ulong creationTime)
        {
            this.IoCount = ioCount;
            this.CreationTime = creationTime;
        }


        public override void Serialize(StreamWriter s)
        {
            s.Write(String.Format("<"));

            // Example: IoCount 16 and CreationTime 255 give <<10><FF>>.
            s.Write(String.Format("<{0:X}>", this.IoCount));

            s.Write(String.Format("<{0:X}>", this.CreationTime));

            s.Write(String.Format(">"));
        }


        /// <summary>
        /// containerEndChar lets a caller stop on its own terminator: a matching first character
        /// returns false, having consumed just that character.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] charBuf = new char[2];
            s.Read(charBuf, 0, 1);
            if (charBuf[0] == containerEndChar)
            {
                return false;
            }

            if (charBuf[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }

            ulong su_IoCount = 0;
            BaseSerializable.DeserializeUlong(s, '*', out su_IoCount);
            this.IoCount = su_IoCount;

            ulong su_CreationTime = 0;
            BaseSerializable.DeserializeUlong(s, '*', out su_CreationTime);
            this.CreationTime = su_CreationTime;

            s.Read(charBuf, 0, 1);
            if (charBuf[0] != '>')
            {
                throw new FormatException("class serialization does not end with '>'");
            }

            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }

        }


        public override int CompareTo(Object o)
        {
            ProtectedVolumeDriverStatus_SR comp = (ProtectedVolumeDriverStatus_SR)o;

            int ret;

            // A smaller IoCount sorts first. Equal counts fall through to CreationTime, and 0 is
            // returned only when both fields match.
            ret = this.IoCount.CompareTo(comp.IoCount);
            if (ret != 0)
            {
                return ret;
            }
            ret = this.CreationTime.CompareTo(comp.CreationTime);
            if (ret != 0)
            {
                return ret;
            }

            return 0;
        }

        public override bool Equals(Object obj)
        {
            //Check for null and compare run-time types.
            if ((obj == null) || this.GetType() != obj.GetType())
            {
                return false;
            }

            return this.CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            // Sums both field hashes, which stays consistent with Equals because equal fields give
            // equal sums.
            return 0
                + this.IoCount.GetHashCode()
                + this.CreationTime.GetHashCode()
                ;
        }

        /// <summary>
        /// Shows decimal values with a trailing space before '&gt;', for example &lt;IoCount=16
        /// CreationTime=255 &gt;. Deserialize does not read this form.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<");

            sb.Append("IoCount=");
            sb.Append(this.IoCount.ToString());

            sb.Append(" ");

            sb.Append("CreationTime=");
            sb.Append(this.CreationTime.ToString());

            sb.Append(" ");

            sb.Append(">");
            return sb.ToString();
        }

        public override void SetRandom(Random rand)
        {

            // Both fields get separate random values, count first.
            this.IoCount = NextUInt64(rand);

            this.CreationTime = NextUInt64(rand);
        }


    } // class ProtectedVolumeDriverStatus_SR
}
