/*
 * Holds six string settings for a storage account accessed through an application id, directory id
 * and client secret, plus an authority and an endpoint suffix, and writes or reads them as
 * bracketed text. Serialize emits '<', then each value as <"value">, then '>';
 * Deserialize(StreamReader, char) consumes the same sequence in the same order through the
 * inherited DeserializeString, so a field added or moved must be handled in both. CompareTo gives
 * a field-by-field ordering that Equals relies on, GetHashCode adds the six string hashes, and
 * ToString and the quote error hide the client secret behind ****.
 */
namespace Ixdavan.VRA.Serialization
{
    /// <summary>
    /// Properties have protected setters, so outside code fixes values only through the
    /// constructors; Deserialize and SetRandom overwrite them in place.
    /// </summary>
    public class DssAzureApiRepositoryParamsV2_SR : BaseSerializable
    {
        public string ApplicationId { get; protected set; }
        public string DirectoryId { get; protected set; }
        public string ClientSecret { get; protected set; }
        public string StorageAccountName { get; protected set; }
        public string ActiveDirectoryAuthority { get; protected set; }
        public string StorageEndpointSuffix { get; protected set; }

        /// <summary>
        /// Empty strings rather than null let every other member call string methods on a default
        /// instance; such an instance serializes as
        /// &lt;&lt;""&gt;&lt;""&gt;&lt;""&gt;&lt;""&gt;&lt;""&gt;&lt;""&gt;&gt;.
        /// </summary>
        public DssAzureApiRepositoryParamsV2_SR()
        {
            ApplicationId = "";
            DirectoryId = "";
            ClientSecret = "";
            StorageAccountName = "";
            ActiveDirectoryAuthority = "";
            StorageEndpointSuffix = "";
        }

        /// <summary>
        /// Values are taken as given; a null here later causes NullReferenceException in Serialize,
        /// CompareTo, GetHashCode and ToString, and a double quote in any value makes Serialize
        /// throw.
        /// </summary>
        public DssAzureApiRepositoryParamsV2_SR(string applicationId,string directoryId,string clientSecret,string storageAccountName,string activeDirectoryAuthority,string storageEndpointSuffix)
        {
            ApplicationId = applicationId;
            DirectoryId = directoryId;
            ClientSecret = clientSecret;
            StorageAccountName = storageAccountName;
            ActiveDirectoryAuthority = activeDirectoryAuthority;
            StorageEndpointSuffix = storageEndpointSuffix;
        }

        /// <summary>
        /// Quotes delimit each value with no escape mechanism, so each field is checked for a
        /// double quote before it is written and the method throws rather than write it. The check
        /// runs per field, so when StorageAccountName holds a quote the first three fields have
        /// already reached s when the exception is thrown.
        /// </summary>
        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<");
            if (ApplicationId.Contains("\"")) throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=ApplicationId val=" + ApplicationId);
            s.Write("<\"" + ApplicationId + "\">");
            if (DirectoryId.Contains("\"")) throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=DirectoryId val=" + DirectoryId);
            s.Write("<\"" + DirectoryId + "\">");
            // The client secret is shown as **** in the message, so its value does not appear in
            // the exception text.
            if (ClientSecret.Contains("\"")) throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=ClientSecret val=****");
            s.Write("<\"" + ClientSecret + "\">");
            if (StorageAccountName.Contains("\"")) throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=StorageAccountName val=" + StorageAccountName);
            s.Write("<\"" + StorageAccountName + "\">");
            if (ActiveDirectoryAuthority.Contains("\"")) throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=ActiveDirectoryAuthority val=" + ActiveDirectoryAuthority);
            s.Write("<\"" + ActiveDirectoryAuthority + "\">");
            if (StorageEndpointSuffix.Contains("\"")) throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=StorageEndpointSuffix val=" + StorageEndpointSuffix);
            s.Write("<\"" + StorageEndpointSuffix + "\">");
            s.Write(">");
        }

        /// <summary>
        /// Reads one character first: containerEndChar yields false with nothing else consumed,
        /// anything other than '&lt;' throws FormatException. Otherwise the six values are read in
        /// Serialize order and a closing '&gt;' is required. Properties are assigned as each value
        /// is read, so a failure midway leaves a mix of new and old values.
        /// </summary>
        public bool Deserialize(System.IO.StreamReader s,char containerEndChar)
        {
            char[] c = new char[2];
            // At the end of the stream Read returns 0 and leaves the zero-filled c[0] as '\0',
            // which fails the '<' check below.
            s.Read(c, 0, 1);
            if (c[0] == containerEndChar) return false; //this block has no data
            if (c[0] != '<') throw new System.FormatException("class serialization does not start with '<'");
            {
                string val = "";
                // The stream identifies fields only by position, so this sequence must match the
                // write order in Serialize exactly.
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
            {
                string val = "";
                DeserializeString(s, '*', out val);
                ActiveDirectoryAuthority = val;
            }
            {
                string val = "";
                DeserializeString(s, '*', out val);
                StorageEndpointSuffix = val;
            }
            // Reusing the buffer means a stream that ends here still shows the opening '<' in
            // c[0], so the '>' check fails as it should.
            s.Read(c, 0, 1);
            if (c[0] != '>') throw new System.FormatException("class serialization does not end with '>'");
            return true;
        }

        /// <summary>
        /// Uses '*' as the end character and reports an empty block as FormatException, so success
        /// means all six fields were read.
        /// </summary>
        public override void Deserialize(System.IO.StreamReader s)
        {
            if (false == Deserialize(s, '*')) throw new System.FormatException("main class deserialization failed");
        }

        /// <summary>
        /// Compares ApplicationId first and moves to the next field only on a tie, returning the
        /// first nonzero result; for example two instances that differ only in
        /// StorageEndpointSuffix are ordered by that field alone. A non-matching type makes the
        /// cast throw InvalidCastException.
        /// </summary>
        public override int CompareTo(object o) {
            DssAzureApiRepositoryParamsV2_SR theOther = (DssAzureApiRepositoryParamsV2_SR)o;
            int result;
            result = ApplicationId.CompareTo(theOther.ApplicationId);
            if (result != 0) return result;
            result = DirectoryId.CompareTo(theOther.DirectoryId);
            if (result != 0) return result;
            result = ClientSecret.CompareTo(theOther.ClientSecret);
            if (result != 0) return result;
            result = StorageAccountName.CompareTo(theOther.StorageAccountName);
            if (result != 0) return result;
            result = ActiveDirectoryAuthority.CompareTo(theOther.ActiveDirectoryAuthority);
            if (result != 0) return result;
            result = StorageEndpointSuffix.CompareTo(theOther.StorageEndpointSuffix);
            if (result != 0) return result;
            return 0;
        }

        public override bool Equals(object obj) {
            if (null == obj) return false;
            // Requiring the identical runtime type rejects subclasses and guarantees the cast
            // inside CompareTo succeeds.
            if (GetType() != obj.GetType()) return false;
            return CompareTo(obj) == 0;
        }

        /// <summary>
        /// The sum keeps equal instances on equal hashes; since addition is commutative, two
        /// instances whose values are swapped between fields hash the same.
        /// </summary>
        public override int GetHashCode()
        {
            return 0 + ApplicationId.GetHashCode() + DirectoryId.GetHashCode() + ClientSecret.GetHashCode() + StorageAccountName.GetHashCode() + ActiveDirectoryAuthority.GetHashCode() + StorageEndpointSuffix.GetHashCode();
        }

        /// <summary>
        /// Builds name=value pairs each followed by a space inside angle brackets; values are not
        /// quoted, and ClientSecret is always printed as ****.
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
            res.Append("ActiveDirectoryAuthority=");
            res.Append(ActiveDirectoryAuthority.ToString());
            res.Append(" ");
            res.Append("StorageEndpointSuffix=");
            res.Append(StorageEndpointSuffix.ToString());
            res.Append(" ");
            res.Append(">");
            return res.ToString();
        }

        /// <summary>
        /// Assigns each field a RandomString result drawn from rand, in declaration order.
        /// </summary>
        public override void SetRandom(System.Random rand)
        {
            ApplicationId = RandomString(rand);
            DirectoryId = RandomString(rand);
            ClientSecret = RandomString(rand);
            StorageAccountName = RandomString(rand);
            ActiveDirectoryAuthority = RandomString(rand);
            StorageEndpointSuffix = RandomString(rand);
        }
    }
}
