/*
 * Holds a required Device string and an optional BasePath string and converts them to and from
 * bracketed text. BasePath is encoded as a count, <0> when it is null or <1> followed by
 * <"value">, so null survives a round trip as absence rather than as an empty string.
 * Deserialize(StreamReader, char) mirrors Serialize field for field. CompareTo treats null
 * BasePath as a separate case that Equals and GetHashCode share.
 */
namespace Ixdavan.VRA.Serialization
{
    public class DssNfsRepositoryParamsV3_SR : BaseSerializable
    {
        public string Device { get; protected set; }
        public string BasePath { get; protected set; }

        /// <summary>
        /// BasePath starts null, meaning absent, while Device starts empty; this instance
        /// serializes as &lt;&lt;""&gt;&lt;0&gt;&gt;.
        /// </summary>
        public DssNfsRepositoryParamsV3_SR()
        {
            Device = "";
            BasePath = null;
        }

        /// <summary>
        /// basePath may be null to mark the path as absent; a null device later throws
        /// NullReferenceException in Serialize, CompareTo, GetHashCode and ToString.
        /// </summary>
        public DssNfsRepositoryParamsV3_SR(string device,string basePath)
        {
            Device = device;
            BasePath = basePath;
        }

        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<");
            if (Device.Contains("\"")) throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=Device val=" + Device);
            s.Write("<\"" + Device + "\">");
            {
                // The count turns null into <0> and a present path, even an empty one, into
                // <1><"...">, so "" and null stay distinct in the stream.
                int count = (BasePath == null) ? 0 : 1;
                s.Write(string.Format("<{0:X}>", count));
                if(count != 0)
                {
                    if (BasePath.Contains("\"")) throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=BasePath val=" + BasePath);
                    s.Write("<\"" + BasePath + "\">");
                }
            }
            s.Write(">");
        }

        /// <summary>
        /// Requires '&lt;', Device, the BasePath count and, when the count is nonzero, one string,
        /// then '&gt;'. Any nonzero count reads exactly one string.
        /// </summary>
        public bool Deserialize(System.IO.StreamReader s,char containerEndChar)
        {
            char[] c = new char[2];
            s.Read(c, 0, 1);
            // A zero-filled buffer and a Read that returns 0 at end of stream make an empty stream
            // fail the '<' check below.
            if (c[0] == containerEndChar) return false; //this block has no data
            if (c[0] != '<') throw new System.FormatException("class serialization does not start with '<'");
            {
                string val = "";
                DeserializeString(s, '*', out val);
                Device = val;
            }
            {
                int count;
                DeserializeInt(s, '*', out count);
                // On a count of 0 BasePath is not assigned and keeps the value the instance
                // already held; a freshly constructed instance holds null.
                if(count != 0)
                {
                    BasePath = "";
                    string val = "";
                    DeserializeString(s, '*', out val);
                    BasePath = val;
                }
            }
            // If the stream ends here c[0] still holds '<', so the '>' check fails.
            s.Read(c, 0, 1);
            if (c[0] != '>') throw new System.FormatException("class serialization does not end with '>'");
            return true;
        }

        public override void Deserialize(System.IO.StreamReader s)
        {
            // A block starting with '*' is reported as a FormatException instead of a false
            // result.
            if (false == Deserialize(s, '*')) throw new System.FormatException("main class deserialization failed");
        }

        /// <summary>
        /// Device is compared first. For BasePath, the null flags are compared next, and because
        /// false sorts before true a present path orders before a null one: "x" against null gives
        /// false.CompareTo(true) = -1. Only when both paths are present are their strings compared.
        /// </summary>
        public override int CompareTo(object o) {
            DssNfsRepositoryParamsV3_SR theOther = (DssNfsRepositoryParamsV3_SR)o;
            int result;
            result = Device.CompareTo(theOther.Device);
            if (result != 0) return result;
            {
                bool a = (BasePath == null);
                bool b = (theOther.BasePath == null);
                result = a.CompareTo(b);
                if (result != 0) return result;
                if (a) {
                    //Both are null
                }
                else {
                    result = BasePath.CompareTo(theOther.BasePath);
                    if (result != 0) return result;
                }
            }
            return 0;
        }

        public override bool Equals(object obj) {
            if (null == obj) return false;
            // Requiring the exact runtime type rejects subclasses and keeps the cast in CompareTo
            // from failing.
            if (GetType() != obj.GetType()) return false;
            return CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            // A null BasePath adds 0, which matches CompareTo, where two null paths are treated as
            // equal.
            return 0 + Device.GetHashCode() + (BasePath == null ? 0 : BasePath.GetHashCode());
        }

        public override string ToString()
        {
            System.Text.StringBuilder res = new System.Text.StringBuilder();
            res.Append("<");
            res.Append("Device=");
            res.Append(Device.ToString());
            res.Append(" ");
            res.Append("BasePath=");
            // NA marks a null path, but an actual path of "NA" prints the same, so this output
            // cannot tell them apart.
            if (BasePath == null) res.Append("NA");
            else res.Append(BasePath.ToString());
            res.Append(" ");
            res.Append(">");
            return res.ToString();
        }

        public override void SetRandom(System.Random rand)
        {
            Device = RandomString(rand);
            // Odd draws set a random path and even ones leave it null, so both cases occur about
            // half the time.
            if(rand.Next(0,int.MaxValue) % 2 != 0)
            {
                BasePath = "";
                BasePath = RandomString(rand);
            }
            else
            {
                BasePath = null;
            }
        }
    }
}
