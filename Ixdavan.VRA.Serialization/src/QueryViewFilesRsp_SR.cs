/*
 * Describes a response made of a return code, a chunk size, a location prefix string and a list of
 * chunk records, each chunk carrying its own offset and location. Serialize writes the three
 * scalar fields as '<...>' groups and then the chunks inside '[' ']', passing each chunk to its
 * own Serialize. Deserialize reads the same layout in the same order and collects chunks until a
 * chunk reader meets ']'. CompareTo orders by the scalar fields, then list length, then chunk by
 * chunk, and Equals follows it.
 */
namespace Ixdavan.VRA.Serialization
{
    using System;
    using System.IO;
    using System.Collections.Generic;	
    using System.Text;


    public class QueryViewFilesRsp_SR : BaseSerializable
    {
        public ReturnCode_SR ReturnCode { get; protected set; }
        public ulong ChunkSizeBytes { get; protected set; }
        public string FileLocationPrefix { get; protected set; }
        /// <summary>
        /// The constructor keeps the caller's list as is. It must not be null, since every method
        /// reads it, and Deserialize and SetRandom add to it.
        /// </summary>
        public List<AwsChunkInfo_SR> ListOfChunks { get; protected set; }



        public QueryViewFilesRsp_SR()
        {
            this.ReturnCode = ReturnCode_SR.RC__SUCCESS;
            this.ChunkSizeBytes = 0;
            this.FileLocationPrefix = "";
            this.ListOfChunks = new List<AwsChunkInfo_SR>();
        }

        public QueryViewFilesRsp_SR(ReturnCode_SR returnCode, ulong chunkSizeBytes, String fileLocationPrefix, List<AwsChunkInfo_SR> listOfChunks)
        {
            this.ReturnCode = returnCode;
            this.ChunkSizeBytes = chunkSizeBytes;
            this.FileLocationPrefix = fileLocationPrefix;
            this.ListOfChunks = listOfChunks;
        }


        public override void Serialize(StreamWriter s)
        {
            s.Write(String.Format("<"));

            // The return code is written as its Int32 value in hex, like the other numeric fields.
            s.Write(String.Format("<{0:X}>", (Int32)this.ReturnCode));

            s.Write(String.Format("<{0:X}>", this.ChunkSizeBytes));
            // Quotes cannot be escaped, so a prefix containing one is rejected. By this point the
            // opening '<', the return code and the chunk size are already in the stream.
            if (this.FileLocationPrefix.Contains("\""))
            {
                throw new Exception("serializer cannot serialize strings with double quotes (\") member name=FileLocationPrefix val=" + this.FileLocationPrefix);
            }
            s.Write("<\"" + this.FileLocationPrefix + "\">");

            // Example: chunk size 4096, prefix p and one chunk at offset 0 in x add
            // <1000><"p">[<<0><"x">>] after the return code field.
            s.Write("[");
            for (int i = 0; i < this.ListOfChunks.Count; i++)
            {
                this.ListOfChunks[i].Serialize(s);
            }
            s.Write("]");

            s.Write(String.Format(">"));
        }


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

            ReturnCode_SR se_ReturnCode = ReturnCode_SR.RC__SUCCESS;
            BaseSerializable.DeserializeEnum<ReturnCode_SR>(s, '*', out se_ReturnCode);
            this.ReturnCode = se_ReturnCode;

            ulong su_ChunkSizeBytes = 0;
            BaseSerializable.DeserializeUlong(s, '*', out su_ChunkSizeBytes);
            this.ChunkSizeBytes = su_ChunkSizeBytes;

            String ss_FileLocationPrefix = "";
            BaseSerializable.DeserializeString(s, '*', out ss_FileLocationPrefix);
            this.FileLocationPrefix = ss_FileLocationPrefix;

            // Chunks are appended, so an instance that already holds chunks is refused rather than
            // merged.
            if (this.ListOfChunks.Count > 0)
            {
                throw new FormatException("ListOfChunks is not empty");
            }
            s.Read(charBuf, 0, 1);
            if (charBuf[0] != '[')
            {
                throw new FormatException("List serialization does not start with '['");
            }
            while (true)
            {
                // Each element gets its own fresh object. Passing ']' lets the chunk reader return
                // false on the list's closing bracket instead of treating it as a malformed chunk.
                AwsChunkInfo_SR AwsChunkInfo_SR_obj = new AwsChunkInfo_SR();
                if (!AwsChunkInfo_SR_obj.Deserialize(s, ']'))
                {
                    break;
                }
                this.ListOfChunks.Add(AwsChunkInfo_SR_obj);
            }

            // After the list, only the outer '>' may follow.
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
            QueryViewFilesRsp_SR comp = (QueryViewFilesRsp_SR)o;

            int ret;

            ret = this.ReturnCode.CompareTo(comp.ReturnCode);
            if (ret != 0)
            {
                return ret;
            }
            ret = this.ChunkSizeBytes.CompareTo(comp.ChunkSizeBytes);
            if (ret != 0)
            {
                return ret;
            }
            ret = this.FileLocationPrefix.CompareTo(comp.FileLocationPrefix);
            if (ret != 0)
            {
                return ret;
            }
            // Length decides before contents, so any shorter chunk list sorts first.
            if (this.ListOfChunks.Count != comp.ListOfChunks.Count)
            {
                return this.ListOfChunks.Count - comp.ListOfChunks.Count;
            }
            for (int i = 0; i < this.ListOfChunks.Count; i++)
            {
                // Chunks compare by offset and then by location, as AwsChunkInfo_SR defines.
                ret = this.ListOfChunks[i].CompareTo(comp.ListOfChunks[i]);
                if (ret != 0)
                {
                    return ret;
                }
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
            // The chunk list contributes only its count, not its contents. This still keeps equal
            // objects hashing alike, since equal objects have equal counts.
            return 0
                + this.ReturnCode.GetHashCode()
                + this.ChunkSizeBytes.GetHashCode()
                + this.FileLocationPrefix.GetHashCode()
                + this.ListOfChunks.Count
                ;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<");

            sb.Append("ReturnCode=");
            sb.Append(this.ReturnCode.ToString());

            sb.Append(" ");

            sb.Append("ChunkSizeBytes=");
            sb.Append(this.ChunkSizeBytes.ToString());

            sb.Append(" ");

            sb.Append("FileLocationPrefix=");
            sb.Append(this.FileLocationPrefix.ToString());

            sb.Append(" ");

            sb.Append("ListOfChunks=");
            sb.Append("[");
            for (int i = 0; i < this.ListOfChunks.Count; i++)
            {
                // Each chunk appears through its own ToString, followed by a space.
                sb.Append(this.ListOfChunks[i] + " ");
            }
            sb.Append("]");

            sb.Append(" ");

            sb.Append(">");
            return sb.ToString();
        }

        public override void SetRandom(Random rand)
        {

            // Any value from 0 to 99 is cast to the return code enum, whether or not it names a
            // member.
            this.ReturnCode = (ReturnCode_SR)rand.Next(0, 100);

            this.ChunkSizeBytes = NextUInt64(rand);

            this.FileLocationPrefix = RandomString(rand);

            // Adds 0 to 999 random chunks to the existing list without clearing it.
            int n = rand.Next(0, 1000);
            for (int i = 0; i < n; i++)
            {
                AwsChunkInfo_SR val = new AwsChunkInfo_SR();
                val.SetRandom(rand);
                this.ListOfChunks.Add(val);
            }
        }

    } // class QueryViewFilesRsp_SR
}
