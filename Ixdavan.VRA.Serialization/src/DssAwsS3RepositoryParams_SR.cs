/*
 * Holds six string settings for a repository reached through an endpoint URL, bucket, access key
 * pair, region and storage class, and converts them to and from a bracketed text form. Serialize
 * writes '<', then each field as <"value"> in a fixed order, then '>'. Deserialize(StreamReader,
 * char) reads the fields back in that same order through the inherited DeserializeString helper,
 * so the field list and both methods must change together. CompareTo orders instances field by
 * field, Equals is built on it, and GetHashCode sums the field hashes so that equal instances hash
 * alike.
 */
namespace Ixdavan.VRA.Serialization
{
    /// <summary>
    /// The setters are protected, so after construction the values change only inside this class or
    /// a subclass, here through Deserialize and SetRandom.
    /// </summary>
    public class DssAwsS3RepositoryParams_SR : BaseSerializable
    {
        public string EndpointUrl { get; protected set; }
        public string Bucket { get; protected set; }
        public string SecretAccessKey { get; protected set; }
        public string AccessKey { get; protected set; }
        public string Region { get; protected set; }
        public string StorageClass { get; protected set; }

        /// <summary>
        /// Every field starts as an empty string, so Serialize, CompareTo, GetHashCode and ToString
        /// can call string members on a new instance without null checks.
        /// </summary>
        public DssAwsS3RepositoryParams_SR()
        {
            EndpointUrl = "";
            Bucket = "";
            SecretAccessKey = "";
            AccessKey = "";
            Region = "";
            StorageClass = "";
        }

        /// <summary>
        /// Arguments are stored as given, with no checks; a null argument later makes Serialize,
        /// CompareTo, GetHashCode or ToString throw NullReferenceException.
        /// </summary>
        public DssAwsS3RepositoryParams_SR(string endpointUrl,string bucket,string secretAccessKey,string accessKey,string region,string storageClass)
        {
            EndpointUrl = endpointUrl;
            Bucket = bucket;
            SecretAccessKey = secretAccessKey;
            AccessKey = accessKey;
            Region = region;
            StorageClass = storageClass;
        }

        /// <summary>
        /// Values are wrapped in double quotes without escaping, so a quote inside a value would
        /// end the field early; the check before each write throws instead. With Bucket = "b1" and
        /// every other field empty the output is
        /// &lt;&lt;""&gt;&lt;"b1"&gt;&lt;""&gt;&lt;""&gt;&lt;""&gt;&lt;""&gt;&gt;. Because fields
        /// are written one at a time, a throw leaves the fields before it already written to s.
        /// </summary>
        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<");
            if (EndpointUrl.Contains("\"")) throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=EndpointUrl val=" + EndpointUrl);
            s.Write("<\"" + EndpointUrl + "\">");
            if (Bucket.Contains("\"")) throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=Bucket val=" + Bucket);
            s.Write("<\"" + Bucket + "\">");
            // The message prints **** in place of the value, so the secret key is not copied into
            // the exception text.
            if (SecretAccessKey.Contains("\"")) throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=SecretAccessKey val=****");
            s.Write("<\"" + SecretAccessKey + "\">");
            if (AccessKey.Contains("\"")) throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=AccessKey val=" + AccessKey);
            s.Write("<\"" + AccessKey + "\">");
            if (Region.Contains("\"")) throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=Region val=" + Region);
            s.Write("<\"" + Region + "\">");
            if (StorageClass.Contains("\"")) throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=StorageClass val=" + StorageClass);
            s.Write("<\"" + StorageClass + "\">");
            s.Write(">");
        }

        /// <summary>
        /// When the first character is not containerEndChar, it requires '&lt;', reads the six
        /// fields in Serialize order and then requires '&gt;'. Each property is assigned as soon as
        /// it is read, so an exception partway through leaves the earlier properties already
        /// replaced.
        /// </summary>
        public bool Deserialize(System.IO.StreamReader s,char containerEndChar)
        {
            char[] c = new char[2];
            // A new char array is zero-filled and Read returns 0 at the end of the stream without
            // writing, so an empty stream leaves '\0' in c[0] and fails the '<' check below.
            s.Read(c, 0, 1);
            if (c[0] == containerEndChar) return false; //this block has no data
            if (c[0] != '<') throw new System.FormatException("class serialization does not start with '<'");
            {
                string val = "";
                // Fields carry no names in the stream, only position, so these blocks must stay in
                // the same order as the writes in Serialize.
                DeserializeString(s, '*', out val);
                EndpointUrl = val;
            }
            {
                string val = "";
                DeserializeString(s, '*', out val);
                Bucket = val;
            }
            {
                string val = "";
                DeserializeString(s, '*', out val);
                SecretAccessKey = val;
            }
            {
                string val = "";
                DeserializeString(s, '*', out val);
                AccessKey = val;
            }
            {
                string val = "";
                DeserializeString(s, '*', out val);
                Region = val;
            }
            {
                string val = "";
                DeserializeString(s, '*', out val);
                StorageClass = val;
            }
            // The same buffer is reused; if the stream ends here, c[0] still holds the opening '<'
            // and the '>' check fails.
            s.Read(c, 0, 1);
            if (c[0] != '>') throw new System.FormatException("class serialization does not end with '>'");
            return true;
        }

        /// <summary>
        /// Passes '*' as the end character and turns the no-data result into a FormatException, so
        /// a caller gets either all six fields read or an exception.
        /// </summary>
        public override void Deserialize(System.IO.StreamReader s)
        {
            if (false == Deserialize(s, '*')) throw new System.FormatException("main class deserialization failed");
        }

        /// <summary>
        /// Returns the first nonzero result in declaration order, so EndpointUrl decides first and
        /// StorageClass only when all others match; string.CompareTo uses culture-sensitive
        /// comparison. The cast throws InvalidCastException for an object of another type.
        /// </summary>
        public override int CompareTo(object o) {
            DssAwsS3RepositoryParams_SR theOther = (DssAwsS3RepositoryParams_SR)o;
            int result;
            result = EndpointUrl.CompareTo(theOther.EndpointUrl);
            if (result != 0) return result;
            result = Bucket.CompareTo(theOther.Bucket);
            if (result != 0) return result;
            result = SecretAccessKey.CompareTo(theOther.SecretAccessKey);
            if (result != 0) return result;
            result = AccessKey.CompareTo(theOther.AccessKey);
            if (result != 0) return result;
            result = Region.CompareTo(theOther.Region);
            if (result != 0) return result;
            result = StorageClass.CompareTo(theOther.StorageClass);
            if (result != 0) return result;
            return 0;
        }

        public override bool Equals(object obj) {
            if (null == obj) return false;
            // The exact runtime type is required, so a subclass instance with the same field
            // values is not equal; these checks also keep the cast in CompareTo from failing.
            if (GetType() != obj.GetType()) return false;
            return CompareTo(obj) == 0;
        }

        /// <summary>
        /// Equal instances have equal fields and so equal sums. Because addition ignores order,
        /// swapping values between two fields leaves the hash unchanged.
        /// </summary>
        public override int GetHashCode()
        {
            return 0 + EndpointUrl.GetHashCode() + Bucket.GetHashCode() + SecretAccessKey.GetHashCode() + AccessKey.GetHashCode() + Region.GetHashCode() + StorageClass.GetHashCode();
        }

        /// <summary>
        /// The result has the form &lt;EndpointUrl=e Bucket=b SecretAccessKey=**** ...  &gt; with a
        /// space after each pair; unlike Serialize it adds names and does not quote values, and the
        /// secret is always replaced by ****.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder res = new System.Text.StringBuilder();
            res.Append("<");
            res.Append("EndpointUrl=");
            res.Append(EndpointUrl.ToString());
            res.Append(" ");
            res.Append("Bucket=");
            res.Append(Bucket.ToString());
            res.Append(" ");
            res.Append("SecretAccessKey=");
            res.Append("****");
            res.Append(" ");
            res.Append("AccessKey=");
            res.Append(AccessKey.ToString());
            res.Append(" ");
            res.Append("Region=");
            res.Append(Region.ToString());
            res.Append(" ");
            res.Append("StorageClass=");
            res.Append(StorageClass.ToString());
            res.Append(" ");
            res.Append(">");
            return res.ToString();
        }

        /// <summary>
        /// Each field takes a value from the inherited RandomString, drawn from rand in declaration
        /// order.
        /// </summary>
        public override void SetRandom(System.Random rand)
        {
            EndpointUrl = RandomString(rand);
            Bucket = RandomString(rand);
            SecretAccessKey = RandomString(rand);
            AccessKey = RandomString(rand);
            Region = RandomString(rand);
            StorageClass = RandomString(rand);
        }
    }
}
