/*
 * Holds a start offset and a file location string and converts them to and from a bracketed text
 * form. The whole record is wrapped in '<' and '>', and each field is its own '<...>' group in
 * declaration order. Serialize and the two-argument Deserialize must agree on that order. The
 * one-argument Deserialize reads a standalone record, while containers call the two-argument form
 * with their own end character. CompareTo orders by offset and then location, and Equals and
 * GetHashCode rest on the same two fields.
 */
namespace Ixdavan.VRA.Serialization
{
    using System;
    using System.IO;
    using System.Text;


    public class AwsChunkInfo_SR : BaseSerializable
    {
        public ulong StartOffsetBytes { get; protected set; }
        public string FileLocation { get; protected set; }



        public AwsChunkInfo_SR()
        {
            this.StartOffsetBytes = 0;
            this.FileLocation = "";
        }

        public AwsChunkInfo_SR(ulong startOffsetBytes, String fileLocation)
        {
            this.StartOffsetBytes = startOffsetBytes;
            this.FileLocation = fileLocation;
        }


        /// <summary>
        /// Example: offset 255 and location a/b produce &lt;&lt;FF&gt;&lt;"a/b"&gt;&gt;, with the
        /// offset in uppercase hex and no prefix.
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            s.Write(String.Format("<"));

            s.Write(String.Format("<{0:X}>", this.StartOffsetBytes));
            // Strings go between plain double quotes with no escaping, so a quote inside would end
            // the field early. The check throws after the opening '<' and the offset are already
            // written to the stream.
            if (this.FileLocation.Contains("\""))
            {
                throw new Exception("serializer cannot serialize strings with double quotes (\") member name=FileLocation val=" + this.FileLocation);
            }
            s.Write("<\"" + this.FileLocation + "\">");

            s.Write(String.Format(">"));
        }


        /// <summary>
        /// The first character decides: if it equals containerEndChar the method returns false,
        /// having consumed only that character, and this is how a list reader learns that ']'
        /// closed the list. Any leading character other than '&lt;' throws.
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

            ulong su_StartOffsetBytes = 0;
            BaseSerializable.DeserializeUlong(s, '*', out su_StartOffsetBytes);
            this.StartOffsetBytes = su_StartOffsetBytes;


            String ss_FileLocation = "";
            BaseSerializable.DeserializeString(s, '*', out ss_FileLocation);
            this.FileLocation = ss_FileLocation;


            // If nothing more can be read, charBuf[0] still holds the '<' read earlier, so a
            // truncated record also fails this check.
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


        /// <summary>
        /// Offsets compare numerically first, and the location strings decide only on a tie, using
        /// culture-sensitive string comparison.
        /// </summary>
        public override int CompareTo(Object o)
        {
            AwsChunkInfo_SR comp = (AwsChunkInfo_SR)o;

            int ret;

            ret = this.StartOffsetBytes.CompareTo(comp.StartOffsetBytes);
            if (ret != 0)
            {
                return ret;
            }
            ret = this.FileLocation.CompareTo(comp.FileLocation);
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

        /// <summary>
        /// Sums the two field hashes, so records that compare equal hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return 0
                + this.StartOffsetBytes.GetHashCode()
                + this.FileLocation.GetHashCode()
                ;
        }

        /// <summary>
        /// Unlike Serialize, this shows the offset in decimal and leaves a trailing space before
        /// '&gt;', for example &lt;StartOffsetBytes=255 FileLocation=a/b &gt;.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<");

            sb.Append("StartOffsetBytes=");
            sb.Append(this.StartOffsetBytes.ToString());

            sb.Append(" ");

            sb.Append("FileLocation=");
            sb.Append(this.FileLocation.ToString());

            sb.Append(" ");

            sb.Append(">");
            return sb.ToString();
        }

        public override void SetRandom(Random rand)
        {

            this.StartOffsetBytes = NextUInt64(rand);

            this.FileLocation = RandomString(rand);
        }


    } // class AwsChunkInfo_SR
}
