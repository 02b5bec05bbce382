/*
 * Holds four string settings for a storage account accessed through an application id, a directory
 * id and a client secret, and converts them to and from bracketed text. Serialize writes '<', each
 * value as <"value"> in declaration order, and '>'; Deserialize(StreamReader, char) reads them
 * back in the same order through the inherited DeserializeString. CompareTo orders instances field
 * by field, Equals delegates to it, and GetHashCode sums the four hashes.
 */
namespace Ixdavan.VRA.Serialization
{
    public class DssAzureApiRepositoryParams_SR : BaseSerializable
    {
        public string ApplicationId { get; protected set; }
        public string DirectoryId { get; protected set; }
        public string ClientSecret { get; protected set; }
        /// <summary>
        /// The setters are protected, so values are changed only by the constructors, Deserialize
        /// and SetRandom.
        /// </summary>
        public string StorageAccountName { get; protected set; }

        /// <summary>
        /// Starting every field as an empty string keeps the string calls in the other members from
        /// hitting null; this instance serializes as
        /// &lt;&lt;""&gt;&lt;""&gt;&lt;""&gt;&lt;""&gt;&gt;.
        /// </summary>
        public DssAzureApiRepositoryParams_SR()
        {
            ApplicationId = "";
            DirectoryId = "";
            ClientSecret = "";
            StorageAccountName = "";
        }

        /// <summary>
        /// No argument is checked; a null value later throws NullReferenceException from Serialize,
        /// CompareTo, GetHashCode or ToString.
        /// </summary>
        public DssAzureApiRepositoryParams_SR(string applicationId,string directoryId,string clientSecret,string storageAccountName)
        {
            ApplicationId = applicationId;
            DirectoryId = directoryId;
            ClientSecret = clientSecret;
            StorageAccountName = storageAccountName;
        }

        /// <summary>
        /// There is no escaping, so a double quote inside a value would end it early; each field is
        /// checked and the method throws first. Fields already written before a throw stay in s.
        /// </summary>
        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<");
            if (ApplicationId.Contains("\"")) throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=ApplicationId val=" + ApplicationId);
            s.Write("<\"" + ApplicationId + "\">");
            if (DirectoryId.Contains("\"")) throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=DirectoryId val=" + DirectoryId);
            s.Write("<\"" + DirectoryId + "\">");
            // The message replaces the value with ****, keeping the client secret out of the
            // exception text.
            if (ClientSecret.Contains("\"")) throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=ClientSecret val=****");
            s.Write("<\"" + ClientSecret + "\">");
            if (StorageAccountName.Contains("\"")) throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=StorageAccountName val=" + StorageAccountName);
            s.Write("<\"" + StorageAccountName + "\">");
            s.Write(">");
        }

        /// <summary>
        /// Returns false when the first character is containerEndChar; otherwise it needs '&lt;',
        /// four values in Serialize order and a final '&gt;'. Properties are updated as they are
        /// read, so a failure partway leaves earlier ones replaced.
        /// </summary>
        public bool Deserialize(System.IO.StreamReader s,char containerEndChar)
        {
            char[] c = new char[2];
            // A zero-filled buffer and a Read that returns 0 at end of stream mean an empty stream
            // is caught by the '<' check below.
            s.Read(c, 0, 1);
            if (c[0] == containerEndChar) return false; //this block has no data
            if (c[0] != '<') throw new System.FormatException("class serialization does not start with '<'");
            {
                string val = "";
                DeserializeString(s, '*', out val);
                ApplicationId = val;
            }
            {
                string val = "";
                DeserializeString(s, '*', out val);
                DirectoryId = val;
            }
            {
                string val = "";
                DeserializeString(s, '*', out val);
                ClientSecret = val;
            }
            {
                string val = "";
                DeserializeString(s, '*', out val);
                StorageAccountName = val;
            }
            // If the stream ends here c[0] still holds '<', so the '>' check fails.
            s.Read(c, 0, 1);
            if (c[0] != '>') throw new System.FormatException("class serialization does not end with '>'");
            return true;
        }

        /// <summary>
        /// An empty block, one starting with '*', becomes a FormatException instead of a false
        /// result.
        /// </summary>
        public override void Deserialize(System.IO.StreamReader s)
        {
            if (false == Deserialize(s, '*')) throw new System.FormatException("main class deserialization failed");
        }

        /// <summary>
        /// Returns the first nonzero comparison in the order ApplicationId, DirectoryId,
        /// ClientSecret, StorageAccountName; any other type fails the cast with
        /// InvalidCastException.
        /// </summary>
        public override int CompareTo(object o) {
            DssAzureApiRepositoryParams_SR theOther = (DssAzureApiRepositoryParams_SR)o;
            int result;
            result = ApplicationId.CompareTo(theOther.ApplicationId);
            if (result != 0) return result;
            result = DirectoryId.CompareTo(theOther.DirectoryId);
            if (result != 0) return result;
            result = ClientSecret.CompareTo(theOther.ClientSecret);
            if (result != 0) return result;
            result = StorageAccountName.CompareTo(theOther.StorageAccountName);
            if (result != 0) return result;
            return 0;
        }

        public override bool Equals(object obj) {
            if (null == obj) return false;
            // Only the exact same runtime type is equal, which also keeps CompareTo's cast from
            // failing.
            if (GetType() != obj.GetType()) return false;
            return CompareTo(obj) == 0;
        }

        /// <summary>
        /// Equal fields give equal sums; swapping values between two fields gives the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            return 0 + ApplicationId.GetHashCode() + DirectoryId.GetHashCode() + ClientSecret.GetHashCode() + StorageAccountName.GetHashCode();
        }

        /// <summary>
        /// Unquoted name=value pairs, each followed by a space, inside angle brackets; ClientSecret
        /// always appears as ****.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder res = new System.Text.StringBuilder();
            res.Append("<");
            res.Append("ApplicationId=");
            res.Append(ApplicationId.ToString());
            res.Append(" ");
            res.Append("DirectoryId=");
            res.Append(DirectoryId.ToString());
            res.Append(" ");
            res.Append("ClientSecret=");
            res.Append("****");
            res.Append(" ");
            res.Append("StorageAccountName=");
            res.Append(StorageAccountName.ToString());
            res.Append(" ");
            res.Append(">");
            return res.ToString();
        }

        /// <summary>
        /// Each field receives a RandomString result from rand in declaration order.
        /// </summary>
        public override void SetRandom(System.Random rand)
        {
            ApplicationId = RandomString(rand);
            DirectoryId = RandomString(rand);
            ClientSecret = RandomString(rand);
            StorageAccountName = RandomString(rand);
        }
    }
}
