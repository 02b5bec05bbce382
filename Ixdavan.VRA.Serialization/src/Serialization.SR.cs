/*
 * Defines four serializable records for storage-repository requests and writes them in a bracketed
 * text format to a StreamWriter and reads them back from a StreamReader.
 * DssS3CompatibleAdvancedStorageRepositoryParams_SR holds six strings. DssRepositoryParamsV7_SR
 * groups eight optional parameter records, and each slot has a presence flag.
 * DssOpenRepositoryV7Req_SR and DssCheckConnectivityReq_SR pair a repository type with that
 * container, and the first also carries a numeric id. In every class, Serialize and Deserialize
 * must walk the fields in the same order, nested records are written inline inside the parent's
 * angle brackets, and CompareTo, GetHashCode, ToString and SetRandom follow that same field order.
 */
namespace Ixdavan.VRA.Serialization
{
    using System;
    using System.IO;

    /// <summary>
    /// Six string settings for an S3-compatible endpoint, each written as a double-quoted token, so
    /// no value may contain a double quote. Exception text and ToString replace the secret and
    /// access keys with ****. For endpoint e, bucket b, keys s and a, region r and class c,
    /// Serialize writes &lt;&lt;"e"&gt;&lt;"b"&gt;&lt;"s"&gt;&lt;"a"&gt;&lt;"r"&gt;&lt;"c"&gt;&gt;.
    /// </summary>
    public class DssS3CompatibleAdvancedStorageRepositoryParams_SR : BaseSerializable
    {
        // internal structures
        public string EndpointUrl { get; protected set; }
        public string Bucket { get; protected set; }
        /// <summary>
        /// The value is written verbatim by Serialize and used in CompareTo and GetHashCode. Only
        /// exception messages and ToString hide it.
        /// </summary>
        public string SecretAccessKey { get; protected set; }
        public string AccessKey { get; protected set; }
        public string Region { get; protected set; }
        public string StorageClass { get; protected set; }

        // constructors
        public DssS3CompatibleAdvancedStorageRepositoryParams_SR()
        {
            // Fields start as empty strings rather than null, because Serialize, CompareTo,
            // GetHashCode and ToString call string methods on every field without checking for
            // null.
            EndpointUrl = "";
            Bucket = "";
            SecretAccessKey = "";
            AccessKey = "";
            Region = "";
            StorageClass = "";
        }

        /// <summary>
        /// Arguments are stored as given. A null argument makes every member that calls a string
        /// method on that field throw NullReferenceException.
        /// </summary>
        public DssS3CompatibleAdvancedStorageRepositoryParams_SR(
            string endpointUrl,
            string bucket,
            string secretAccessKey,
            string accessKey,
            string region,
            string storageClass)
        {
            // no validation
            EndpointUrl = endpointUrl;
            Bucket = bucket;
            SecretAccessKey = secretAccessKey;
            AccessKey = accessKey;
            Region = region;
            StorageClass = storageClass;
        }

        // serialize
        public override void Serialize(System.IO.StreamWriter s)
        {
            // Opens the record. Each field follows as its own <"value"> token, and a final >
            // closes the record.
            s.Write("<");
            // The value is enclosed in double quotes, so a quote inside it could not be told apart
            // from the delimiter. The check runs just before each field is written, so when it
            // throws, the < and any earlier fields are already in the stream.
            if (EndpointUrl.Contains("\""))
                throw new Exception("serializer cannot serialize strings with double quotes (\") " + "member name=" + "EndpointUrl" + " " + "val=" + EndpointUrl);
            // An empty string still produces a token, <"">, so the field count on the wire stays
            // at six.
            s.Write("<\"" + EndpointUrl + "\">");
            if (Bucket.Contains("\""))
                throw new Exception("serializer cannot serialize strings with double quotes (\") " + "member name=" + "Bucket" + " " + "val=" + Bucket);
            s.Write("<\"" + Bucket + "\">");
            // Same quote check as the other fields, but the message shows **** instead of the key
            // value.
            if (SecretAccessKey.Contains("\""))
                throw new Exception("serializer cannot serialize strings with double quotes (\") " + "member name=" + "SecretAccessKey" + " " + "val=" + "****");
            s.Write("<\"" + SecretAccessKey + "\">");
            // The access key is masked in the message in the same way as the secret key.
            if (AccessKey.Contains("\""))
                throw new Exception("serializer cannot serialize strings with double quotes (\") " + "member name=" + "AccessKey" + " " + "val=" + "****");
            s.Write("<\"" + AccessKey + "\">");
           if (Region.Contains("\""))
                throw new Exception("serializer cannot serialize strings with double quotes (\") " + "member name=" + "Region" + " " + "val=" + Region);
            s.Write("<\"" + Region + "\">");
            if (StorageClass.Contains("\""))
                throw new Exception("serializer cannot serialize strings with double quotes (\") " + "member name=" + "StorageClass" + " " + "val=" + StorageClass);
            s.Write("<\"" + StorageClass + "\">");

            // Closes the record. Deserialize expects exactly this > after the sixth field.
            s.Write(">");
        }

        // deserialize
        public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
        {
            char[] tmp = new char[2];
            // Reads the first character only. If it equals containerEndChar, the caller has
            // reached the end of an enclosing container, so false is returned and no field is
            // changed. Any character other than < is a format error.
            s.Read(tmp, 0, 1);
            if (tmp[0] == containerEndChar)
                return false;
            if (tmp[0] != '<')
                throw new FormatException("class serialization does not start with '<'");

            // Fields are read in exactly the order Serialize writes them, and '*' is passed as the
            // end character for each field read.
            string EndpointUrl_new;
            DeserializeString(s, '*', out EndpointUrl_new);
            // A property cannot be passed as an out argument, so each value goes into a local
            // first and is then assigned.
            EndpointUrl = EndpointUrl_new;
            string Bucket_new;
            DeserializeString(s, '*', out Bucket_new);
            Bucket = Bucket_new;
            string SecretAccessKey_new;
            DeserializeString(s, '*', out SecretAccessKey_new);
            SecretAccessKey = SecretAccessKey_new;
            string AccessKey_new;
            DeserializeString(s, '*', out AccessKey_new);
            AccessKey = AccessKey_new;
            string Region_new;
            DeserializeString(s, '*', out Region_new);
            Region = Region_new;
            string StorageClass_new;
            DeserializeString(s, '*', out StorageClass_new);
            StorageClass = StorageClass_new;

            // Reads the closing > written by Serialize. Any other character means the field count
            // or order differs from what this reader expects.
            s.Read(tmp, 0, 1);
            if (tmp[0] != '>')
                throw new FormatException("class serialization does not end with '>'");
            // True tells a caller that reads a sequence that a full record was consumed and the
            // stream now sits just past its closing >.
            return true;
        }

        /// <summary>
        /// Top-level entry point that uses '*' as the end character. A valid record starts with
        /// &lt;, so a leading * makes the inner call return false, and that is turned into a
        /// FormatException here.
        /// </summary>
        public override void Deserialize(System.IO.StreamReader s)
        {
            bool retVal;
            retVal = this.Deserialize(s, '*');
            if (false == retVal)
                throw new FormatException("main class deserialization failed");
        }

        /// <summary>
        /// Orders by EndpointUrl, then Bucket, SecretAccessKey, AccessKey, Region and StorageClass,
        /// and returns at the first field that differs. string.CompareTo is culture-sensitive. The
        /// argument is cast directly, so an object of another type throws InvalidCastException.
        /// </summary>
        public override int CompareTo(object o)
        {
            int res;

            DssS3CompatibleAdvancedStorageRepositoryParams_SR s = (DssS3CompatibleAdvancedStorageRepositoryParams_SR)o;
            res = EndpointUrl.CompareTo(s.EndpointUrl);
            if (res != 0) return res;
            res = Bucket.CompareTo(s.Bucket);
            if (res != 0) return res;
            res = SecretAccessKey.CompareTo(s.SecretAccessKey);
            if (res != 0) return res;
            res = AccessKey.CompareTo(s.AccessKey);
            if (res != 0) return res;
            res = Region.CompareTo(s.Region);
            if (res != 0) return res;
            res = StorageClass.CompareTo(s.StorageClass);
            if (res != 0) return res;

            return 0;
        }

        /// <summary>
        /// Returns false for null and for any object whose runtime type differs, including
        /// subclasses. Otherwise equality means CompareTo returns 0.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
                return false;
            return this.CompareTo(obj) == 0;
        }

        /// <summary>
        /// Sums the six string hashes. Addition ignores which field a value came from, so swapping
        /// two field values gives the same hash; only equal records are required to share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            return 0
            + this.EndpointUrl.GetHashCode()
            + this.Bucket.GetHashCode()
            + this.SecretAccessKey.GetHashCode()
            + this.AccessKey.GetHashCode()
            + this.Region.GetHashCode()
            + this.StorageClass.GetHashCode()
            ;
        }

        /// <summary>
        /// Builds debug text in which each name=value pair is followed by a space, including the
        /// last one, for example &lt;EndpointUrl=e Bucket=b SecretAccessKey=**** AccessKey=****
        /// Region=r StorageClass=c &gt;.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("<");
            sb.Append("EndpointUrl=");
            sb.Append(EndpointUrl.ToString());
            sb.Append(" ");
            sb.Append("Bucket=");
            sb.Append(Bucket.ToString());
            sb.Append(" ");
            sb.Append("SecretAccessKey=");
            // The key itself is never appended; the literal **** is written instead.
            sb.Append("****");
            sb.Append(" ");
            sb.Append("AccessKey=");
            sb.Append("****");
            sb.Append(" ");
            sb.Append("Region=");
            sb.Append(Region.ToString());
            sb.Append(" ");
            sb.Append("StorageClass=");
            sb.Append(StorageClass.ToString());
            sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }

        /// <summary>
        /// Replaces every field with a RandomString result, in field order, using the caller's
        /// generator.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            EndpointUrl = RandomString(rand);
            Bucket = RandomString(rand);
            SecretAccessKey = RandomString(rand);
            AccessKey = RandomString(rand);
            Region = RandomString(rand);
            StorageClass = RandomString(rand);
        }
    }

    /// <summary>
    /// Container of eight optional parameter records, one per repository kind. Any subset may be
    /// set, including none or all. On the wire each slot is a presence flag, &lt;0&gt; or
    /// &lt;1&gt;, and the nested record follows only when the flag is 1. If only SmbParams is set,
    /// the output is &lt;&lt;0&gt;&lt;1&gt;, then the Smb record, then six &lt;0&gt; flags, then
    /// &gt;.
    /// </summary>
    public class DssRepositoryParamsV7_SR : BaseSerializable
    {
        // internal structures
        public DssLocalRepositoryParamsV3_SR LocalParams { get; protected set; }
        public DssSmbRepositoryParamsV3_SR SmbParams { get; protected set; }
        public DssNfsRepositoryParamsV3_SR NfsParams { get; protected set; }
        public DssCatalystRepositoryParamsV3_SR CatalystParams { get; protected set; }
        public DssAzureApiRepositoryParamsV2_SR AzureApiParams { get; protected set; }
        public DssAwsS3RepositoryParams_SR AwsS3Params { get; protected set; }
        public DssS3CompatibleStorageRepositoryParams_SR S3CompatibleStorageParams { get; protected set; }
        public DssS3CompatibleAdvancedStorageRepositoryParams_SR S3CompatibleAdvancedStorageParams { get; protected set; }

        // constructors
        public DssRepositoryParamsV7_SR()
        {
            // All slots start empty, so a default-constructed container serializes as < followed
            // by eight <0> flags and >.
            LocalParams = null;
            SmbParams = null;
            NfsParams = null;
            CatalystParams = null;
            AzureApiParams = null;
            AwsS3Params = null;
            S3CompatibleStorageParams = null;
            S3CompatibleAdvancedStorageParams = null;
        }

        /// <summary>
        /// Any argument may be null to leave that slot empty. The references are stored as given,
        /// so later changes to a passed record are visible through this container.
        /// </summary>
        public DssRepositoryParamsV7_SR(
            DssLocalRepositoryParamsV3_SR localParams,
            DssSmbRepositoryParamsV3_SR smbParams,
            DssNfsRepositoryParamsV3_SR nfsParams,
            DssCatalystRepositoryParamsV3_SR catalystParams,
            DssAzureApiRepositoryParamsV2_SR azureApiParams,
            DssAwsS3RepositoryParams_SR awsS3Params,
            DssS3CompatibleStorageRepositoryParams_SR s3CompatibleStorageParams,
            DssS3CompatibleAdvancedStorageRepositoryParams_SR s3CompatibleAdvancedStorageParams)
        {
            // no validation
            LocalParams = localParams;
            SmbParams = smbParams;
            NfsParams = nfsParams;
            CatalystParams = catalystParams;
            AzureApiParams = azureApiParams;
            AwsS3Params = awsS3Params;
            S3CompatibleStorageParams = s3CompatibleStorageParams;
            S3CompatibleAdvancedStorageParams = s3CompatibleAdvancedStorageParams;
        }

        // serialize
        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<");
            // The presence flag is 0 for null and 1 otherwise. It is formatted as hex, which for
            // these two values is just 0 or 1.
            int tmp_LocalParams = ((LocalParams == null) ? 0 : 1);
            s.Write(Convert.ToString(String.Format("<{0:X}>", tmp_LocalParams)));
            // The nested record is written inline right after its flag, so Deserialize can tell
            // from the flag whether a record follows.
            if (tmp_LocalParams != 0) LocalParams.Serialize(s);
            int tmp_SmbParams = ((SmbParams == null) ? 0 : 1);
            s.Write(Convert.ToString(String.Format("<{0:X}>", tmp_SmbParams)));
            if (tmp_SmbParams != 0) SmbParams.Serialize(s);
            int tmp_NfsParams = ((NfsParams == null) ? 0 : 1);
            s.Write(Convert.ToString(String.Format("<{0:X}>", tmp_NfsParams)));
            if (tmp_NfsParams != 0) NfsParams.Serialize(s);
            int tmp_CatalystParams = ((CatalystParams == null) ? 0 : 1);
            s.Write(Convert.ToString(String.Format("<{0:X}>", tmp_CatalystParams)));
            if (tmp_CatalystParams != 0) CatalystParams.Serialize(s);
            int tmp_AzureApiParams = ((AzureApiParams == null) ? 0 : 1);
            s.Write(Convert.ToString(String.Format("<{0:X}>", tmp_AzureApiParams)));
            if (tmp_AzureApiParams != 0) AzureApiParams.Serialize(s);
            int tmp_AwsS3Params = ((AwsS3Params == null) ? 0 : 1);
            s.Write(Convert.ToString(String.Format("<{0:X}>", tmp_AwsS3Params)));
            if (tmp_AwsS3Params != 0) AwsS3Params.Serialize(s);
            int tmp_S3CompatibleStorageParams = ((S3CompatibleStorageParams == null) ? 0 : 1);
            s.Write(Convert.ToString(String.Format("<{0:X}>", tmp_S3CompatibleStorageParams)));
            if (tmp_S3CompatibleStorageParams != 0) S3CompatibleStorageParams.Serialize(s);
            // The advanced S3 slot comes last. Its record throws mid-write if any of its strings
            // holds a double quote, and the container's closing > is then not written.
            int tmp_S3CompatibleAdvancedStorageParams = ((S3CompatibleAdvancedStorageParams == null) ? 0 : 1);
            s.Write(Convert.ToString(String.Format("<{0:X}>", tmp_S3CompatibleAdvancedStorageParams)));
            if (tmp_S3CompatibleAdvancedStorageParams != 0) S3CompatibleAdvancedStorageParams.Serialize(s);
            // Closes the container after all eight flag-and-record pairs.
            s.Write(">");
        }

        // deserialize
        public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
        {
            char[] tmp = new char[2];
            // Reads the first character. It is either the enclosing container's end character,
            // which returns false, or the < that opens this container.
            s.Read(tmp, 0, 1);
            if (tmp[0] == containerEndChar)
                return false;
            if (tmp[0] != '<')
                throw new FormatException("class serialization does not start with '<'");

            // Flags are read in the same slot order Serialize writes them. A nonzero flag means a
            // nested record follows immediately.
            int tmp_LocalParams;
            DeserializeInt(s, '*', out tmp_LocalParams);
            if (tmp_LocalParams != 0)
            {
                LocalParams = new DssLocalRepositoryParamsV3_SR();
                DssLocalRepositoryParamsV3_SR LocalParams_new = new DssLocalRepositoryParamsV3_SR();
                // The nested record consumes its own < ... > from the same stream, so the next
                // slot's flag is read right after it.
                LocalParams_new.Deserialize(s, '*');
                LocalParams = LocalParams_new;
            }
            int tmp_SmbParams;
            DeserializeInt(s, '*', out tmp_SmbParams);
            if (tmp_SmbParams != 0)
            {
                SmbParams = new DssSmbRepositoryParamsV3_SR();
                DssSmbRepositoryParamsV3_SR SmbParams_new = new DssSmbRepositoryParamsV3_SR();
                SmbParams_new.Deserialize(s, '*');
                SmbParams = SmbParams_new;
            }
            int tmp_NfsParams;
            DeserializeInt(s, '*', out tmp_NfsParams);
            if (tmp_NfsParams != 0)
            {
                NfsParams = new DssNfsRepositoryParamsV3_SR();
                DssNfsRepositoryParamsV3_SR NfsParams_new = new DssNfsRepositoryParamsV3_SR();
                NfsParams_new.Deserialize(s, '*');
                NfsParams = NfsParams_new;
            }
            int tmp_CatalystParams;
            DeserializeInt(s, '*', out tmp_CatalystParams);
            if (tmp_CatalystParams != 0)
            {
                CatalystParams = new DssCatalystRepositoryParamsV3_SR();
                DssCatalystRepositoryParamsV3_SR CatalystParams_new = new DssCatalystRepositoryParamsV3_SR();
                CatalystParams_new.Deserialize(s, '*');
                CatalystParams = CatalystParams_new;
            }
            int tmp_AzureApiParams;
            DeserializeInt(s, '*', out tmp_AzureApiParams);
            if (tmp_AzureApiParams != 0)
            {
                AzureApiParams = new DssAzureApiRepositoryParamsV2_SR();
                DssAzureApiRepositoryParamsV2_SR AzureApiParams_new = new DssAzureApiRepositoryParamsV2_SR();
                AzureApiParams_new.Deserialize(s, '*');
                AzureApiParams = AzureApiParams_new;
            }
            int tmp_AwsS3Params;
            DeserializeInt(s, '*', out tmp_AwsS3Params);
            if (tmp_AwsS3Params != 0)
            {
                AwsS3Params = new DssAwsS3RepositoryParams_SR();
                DssAwsS3RepositoryParams_SR AwsS3Params_new = new DssAwsS3RepositoryParams_SR();
                AwsS3Params_new.Deserialize(s, '*');
                AwsS3Params = AwsS3Params_new;
            }
            int tmp_S3CompatibleStorageParams;
            DeserializeInt(s, '*', out tmp_S3CompatibleStorageParams);
            if (tmp_S3CompatibleStorageParams != 0)
            {
                S3CompatibleStorageParams = new DssS3CompatibleStorageRepositoryParams_SR();
                DssS3CompatibleStorageRepositoryParams_SR S3CompatibleStorageParams_new = new DssS3CompatibleStorageRepositoryParams_SR();
                S3CompatibleStorageParams_new.Deserialize(s, '*');
                S3CompatibleStorageParams = S3CompatibleStorageParams_new;
            }
            int tmp_S3CompatibleAdvancedStorageParams;
            // Last slot. Its nested record reads six quoted strings and its own closing >.
            DeserializeInt(s, '*', out tmp_S3CompatibleAdvancedStorageParams);
            if (tmp_S3CompatibleAdvancedStorageParams != 0)
            {
                S3CompatibleAdvancedStorageParams = new DssS3CompatibleAdvancedStorageRepositoryParams_SR();
                DssS3CompatibleAdvancedStorageRepositoryParams_SR S3CompatibleAdvancedStorageParams_new = new DssS3CompatibleAdvancedStorageRepositoryParams_SR();
                S3CompatibleAdvancedStorageParams_new.Deserialize(s, '*');
                S3CompatibleAdvancedStorageParams = S3CompatibleAdvancedStorageParams_new;
            }

            // This > must come right after the last slot. A mismatch in slot count or order
            // between writer and reader surfaces here or earlier as a FormatException.
            s.Read(tmp, 0, 1);
            if (tmp[0] != '>')
                throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        /// <summary>
        /// Top-level entry point. A leading * makes the inner call return false, which becomes a
        /// FormatException.
        /// </summary>
        public override void Deserialize(System.IO.StreamReader s)
        {
            bool retVal;
            retVal = this.Deserialize(s, '*');
            if (false == retVal)
                throw new FormatException("main class deserialization failed");
        }

        /// <summary>
        /// Compares slot by slot in declaration order. For each slot it first compares whether the
        /// slot is null, as bools where false sorts before true, so a set slot sorts before an
        /// empty one. For example, if this LocalParams is set and the other's is null,
        /// false.CompareTo(true) returns -1. The nested CompareTo runs only when both slots are
        /// set, and two nulls count as equal, so the comparison moves on to the next slot.
        /// </summary>
        public override int CompareTo(object o)
        {
            int res;

            DssRepositoryParamsV7_SR s = (DssRepositoryParamsV7_SR)o;
            var c1_LocalParams = (LocalParams == null);
            var c2_LocalParams = (s.LocalParams == null);
            // When exactly one side is null, the bool comparison result is returned as the answer
            // for the whole container.
            if (c1_LocalParams.CompareTo(c2_LocalParams) != 0) return c1_LocalParams.CompareTo(c2_LocalParams);
            if (!c1_LocalParams)
            {
                res = LocalParams.CompareTo(s.LocalParams);
                if (res != 0) return res;
            }
            var c1_SmbParams = (SmbParams == null);
            var c2_SmbParams = (s.SmbParams == null);
            if (c1_SmbParams.CompareTo(c2_SmbParams) != 0) return c1_SmbParams.CompareTo(c2_SmbParams);
            if (!c1_SmbParams)
            {
                res = SmbParams.CompareTo(s.SmbParams);
                if (res != 0) return res;
            }
            var c1_NfsParams = (NfsParams == null);
            var c2_NfsParams = (s.NfsParams == null);
            if (c1_NfsParams.CompareTo(c2_NfsParams) != 0) return c1_NfsParams.CompareTo(c2_NfsParams);
            if (!c1_NfsParams)
            {
                res = NfsParams.CompareTo(s.NfsParams);
                if (res != 0) return res;
            }
            var c1_CatalystParams = (CatalystParams == null);
            var c2_CatalystParams = (s.CatalystParams == null);
            if (c1_CatalystParams.CompareTo(c2_CatalystParams) != 0) return c1_CatalystParams.CompareTo(c2_CatalystParams);
            if (!c1_CatalystParams)
            {
                res = CatalystParams.CompareTo(s.CatalystParams);
                if (res != 0) return res;
            }
            var c1_AzureApiParams = (AzureApiParams == null);
            var c2_AzureApiParams = (s.AzureApiParams == null);
            if (c1_AzureApiParams.CompareTo(c2_AzureApiParams) != 0) return c1_AzureApiParams.CompareTo(c2_AzureApiParams);
            if (!c1_AzureApiParams)
            {
                res = AzureApiParams.CompareTo(s.AzureApiParams);
                if (res != 0) return res;
            }
            var c1_AwsS3Params = (AwsS3Params == null);
            var c2_AwsS3Params = (s.AwsS3Params == null);
            if (c1_AwsS3Params.CompareTo(c2_AwsS3Params) != 0) return c1_AwsS3Params.CompareTo(c2_AwsS3Params);
            if (!c1_AwsS3Params)
            {
                res = AwsS3Params.CompareTo(s.AwsS3Params);
                if (res != 0) return res;
            }
            var c1_S3CompatibleStorageParams = (S3CompatibleStorageParams == null);
            var c2_S3CompatibleStorageParams = (s.S3CompatibleStorageParams == null);
            if (c1_S3CompatibleStorageParams.CompareTo(c2_S3CompatibleStorageParams) != 0) return c1_S3CompatibleStorageParams.CompareTo(c2_S3CompatibleStorageParams);
            if (!c1_S3CompatibleStorageParams)
            {
                res = S3CompatibleStorageParams.CompareTo(s.S3CompatibleStorageParams);
                if (res != 0) return res;
            }
            var c1_S3CompatibleAdvancedStorageParams = (S3CompatibleAdvancedStorageParams == null);
            var c2_S3CompatibleAdvancedStorageParams = (s.S3CompatibleAdvancedStorageParams == null);
            if (c1_S3CompatibleAdvancedStorageParams.CompareTo(c2_S3CompatibleAdvancedStorageParams) != 0) return c1_S3CompatibleAdvancedStorageParams.CompareTo(c2_S3CompatibleAdvancedStorageParams);
            if (!c1_S3CompatibleAdvancedStorageParams)
            {
                res = S3CompatibleAdvancedStorageParams.CompareTo(s.S3CompatibleAdvancedStorageParams);
                if (res != 0) return res;
            }

            return 0;
        }

        /// <summary>
        /// Same rule as the other records: null and other runtime types are unequal, and otherwise
        /// equality means CompareTo returns 0.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
                return false;
            return this.CompareTo(obj) == 0;
        }

        /// <summary>
        /// Null slots add 0, so a container with every slot empty hashes to 0. Each set slot adds
        /// its nested record's hash.
        /// </summary>
        public override int GetHashCode()
        {
            return 0
            + (this.LocalParams == null ? 0 : this.LocalParams.GetHashCode())
            + (this.SmbParams == null ? 0 : this.SmbParams.GetHashCode())
            + (this.NfsParams == null ? 0 : this.NfsParams.GetHashCode())
            + (this.CatalystParams == null ? 0 : this.CatalystParams.GetHashCode())
            + (this.AzureApiParams == null ? 0 : this.AzureApiParams.GetHashCode())
            + (this.AwsS3Params == null ? 0 : this.AwsS3Params.GetHashCode())
            + (this.S3CompatibleStorageParams == null ? 0 : this.S3CompatibleStorageParams.GetHashCode())
            + (this.S3CompatibleAdvancedStorageParams == null ? 0 : this.S3CompatibleAdvancedStorageParams.GetHashCode())
            ;
        }

        /// <summary>
        /// Empty slots print as NA. Set slots embed the nested record's own ToString, so
        /// S3CompatibleAdvancedStorageParams shows its keys as ****.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("<");
            sb.Append("LocalParams=");
            if (LocalParams == null)
                sb.Append("NA");
            else
            sb.Append(LocalParams.ToString());
            sb.Append(" ");
            sb.Append("SmbParams=");
            if (SmbParams == null)
                sb.Append("NA");
            else
            sb.Append(SmbParams.ToString());
            sb.Append(" ");
            sb.Append("NfsParams=");
            if (NfsParams == null)
                sb.Append("NA");
            else
            sb.Append(NfsParams.ToString());
            sb.Append(" ");
            sb.Append("CatalystParams=");
            if (CatalystParams == null)
                sb.Append("NA");
            else
            sb.Append(CatalystParams.ToString());
            sb.Append(" ");
            sb.Append("AzureApiParams=");
            if (AzureApiParams == null)
                sb.Append("NA");
            else
            sb.Append(AzureApiParams.ToString());
            sb.Append(" ");
            sb.Append("AwsS3Params=");
            if (AwsS3Params == null)
                sb.Append("NA");
            else
            sb.Append(AwsS3Params.ToString());
            sb.Append(" ");
            sb.Append("S3CompatibleStorageParams=");
            if (S3CompatibleStorageParams == null)
                sb.Append("NA");
            else
            sb.Append(S3CompatibleStorageParams.ToString());
            sb.Append(" ");
            sb.Append("S3CompatibleAdvancedStorageParams=");
            if (S3CompatibleAdvancedStorageParams == null)
                sb.Append("NA");
            else
            sb.Append(S3CompatibleAdvancedStorageParams.ToString());
            // As in the other records, a space follows the last pair before the closing >.
            sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }

        /// <summary>
        /// Each slot is set or cleared independently, with about even odds. When rand.Next(0,
        /// Int32.MaxValue) is odd, a fresh record is created and randomized; otherwise the slot
        /// becomes null. Each slot's coin draw is followed by that record's own draws before the
        /// next slot's draw, so the draw sequence depends on which slots were chosen.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            if ((rand.Next(0, Int32.MaxValue) % 2) != 0)
            {
                LocalParams = new DssLocalRepositoryParamsV3_SR();
                LocalParams.SetRandom(rand);
            }
            else
            {
                LocalParams = null;
            }
            if ((rand.Next(0, Int32.MaxValue) % 2) != 0)
            {
                SmbParams = new DssSmbRepositoryParamsV3_SR();
                SmbParams.SetRandom(rand);
            }
            else
            {
                SmbParams = null;
            }
            if ((rand.Next(0, Int32.MaxValue) % 2) != 0)
            {
                NfsParams = new DssNfsRepositoryParamsV3_SR();
                NfsParams.SetRandom(rand);
            }
            else
            {
                NfsParams = null;
            }
            if ((rand.Next(0, Int32.MaxValue) % 2) != 0)
            {
                CatalystParams = new DssCatalystRepositoryParamsV3_SR();
                CatalystParams.SetRandom(rand);
            }
            else
            {
                CatalystParams = null;
            }
            if ((rand.Next(0, Int32.MaxValue) % 2) != 0)
            {
                AzureApiParams = new DssAzureApiRepositoryParamsV2_SR();
                AzureApiParams.SetRandom(rand);
            }
            else
            {
                AzureApiParams = null;
            }
            if ((rand.Next(0, Int32.MaxValue) % 2) != 0)
            {
                AwsS3Params = new DssAwsS3RepositoryParams_SR();
                AwsS3Params.SetRandom(rand);
            }
            else
            {
                AwsS3Params = null;
            }
            if ((rand.Next(0, Int32.MaxValue) % 2) != 0)
            {
                S3CompatibleStorageParams = new DssS3CompatibleStorageRepositoryParams_SR();
                S3CompatibleStorageParams.SetRandom(rand);
            }
            else
            {
                S3CompatibleStorageParams = null;
            }
            if ((rand.Next(0, Int32.MaxValue) % 2) != 0)
            {
                S3CompatibleAdvancedStorageParams = new DssS3CompatibleAdvancedStorageRepositoryParams_SR();
                S3CompatibleAdvancedStorageParams.SetRandom(rand);
            }
            else
            {
                S3CompatibleAdvancedStorageParams = null;
            }
        }
    }

    /// <summary>
    /// Request carrying a repository id, its type and the V7 parameter container. The serialized
    /// form is &lt;, the id in hex, the type's integer value in hex, the container inline, then
    /// &gt;. For id 255, type value 3 and an empty container this gives
    /// &lt;&lt;FF&gt;&lt;3&gt;&lt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&gt;&gt;.
    /// </summary>
    public class DssOpenRepositoryV7Req_SR : BaseSerializable
    {
        // internal structures
        public UInt64 RepositoryId { get; protected set; }
        public DssRepositoryType_SR RepositoryType { get; protected set; }
        public DssRepositoryParamsV7_SR RepositoryParams { get; protected set; }

        // constructors
        public DssOpenRepositoryV7Req_SR()
        {
            // The default type is DSS_REPTYPE_FIRST_INVALID, and the container is a fresh empty
            // one rather than null, because Serialize, CompareTo, GetHashCode, ToString and
            // SetRandom all use RepositoryParams without a null check.
            RepositoryId = 0;
            RepositoryType = DssRepositoryType_SR.DSS_REPTYPE_FIRST_INVALID;
            RepositoryParams = new DssRepositoryParamsV7_SR();
        }

        /// <summary>
        /// Arguments are stored as given. A null repositoryParams makes the members that use it
        /// throw NullReferenceException.
        /// </summary>
        public DssOpenRepositoryV7Req_SR(
            UInt64 repositoryId,
            DssRepositoryType_SR repositoryType,
            DssRepositoryParamsV7_SR repositoryParams)
        {
            // no validation
            RepositoryId = repositoryId;
            RepositoryType = repositoryType;
            RepositoryParams = repositoryParams;
        }

        // serialize
        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<");
            // The id is written as uppercase hex without a prefix, so 4096 becomes <1000> and 0
            // becomes <0>.
            s.Write(Convert.ToString(String.Format("<{0:X}>", RepositoryId)));
            // The enum is cast to int before formatting, so the wire carries its numeric value in
            // hex, not its name.
            s.Write(Convert.ToString(String.Format("<{0:X}>", (int)RepositoryType)));
            RepositoryParams.Serialize(s);
            s.Write(">");
        }

        // deserialize
        public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
        {
            char[] tmp = new char[2];
            s.Read(tmp, 0, 1);
            if (tmp[0] == containerEndChar)
                return false;
            if (tmp[0] != '<')
                throw new FormatException("class serialization does not start with '<'");

            // Read order matches Serialize: id, then type, then the container, which consumes its
            // own brackets.
            UInt64 RepositoryId_new;
            DeserializeUlong(s, '*', out RepositoryId_new);
            RepositoryId = RepositoryId_new;
            DssRepositoryType_SR RepositoryType_new = DssRepositoryType_SR.DSS_REPTYPE_FIRST_INVALID;
            DeserializeEnum<DssRepositoryType_SR>(s, '*', out RepositoryType_new);
            RepositoryType = RepositoryType_new;
            // A new container is filled and then assigned, so the existing RepositoryParams object
            // is not modified by reading.
            DssRepositoryParamsV7_SR RepositoryParams_new = new DssRepositoryParamsV7_SR();
            RepositoryParams_new.Deserialize(s, '*');
            RepositoryParams = RepositoryParams_new;

            // The request's own closing > follows the container's closing >.
            s.Read(tmp, 0, 1);
            if (tmp[0] != '>')
                throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        /// <summary>
        /// Top-level entry point. A leading * makes the inner call return false, which becomes a
        /// FormatException.
        /// </summary>
        public override void Deserialize(System.IO.StreamReader s)
        {
            bool retVal;
            retVal = this.Deserialize(s, '*');
            if (false == retVal)
                throw new FormatException("main class deserialization failed");
        }

        /// <summary>
        /// Orders by id, then by type, comparing underlying enum values as Enum.CompareTo does,
        /// then by the container's slot-by-slot order.
        /// </summary>
        public override int CompareTo(object o)
        {
            int res;

            DssOpenRepositoryV7Req_SR s = (DssOpenRepositoryV7Req_SR)o;
            res = RepositoryId.CompareTo(s.RepositoryId);
            if (res != 0) return res;
            res = RepositoryType.CompareTo(s.RepositoryType);
            if (res != 0) return res;
            res = RepositoryParams.CompareTo(s.RepositoryParams);
            if (res != 0) return res;

            return 0;
        }

        /// <summary>
        /// Null and other runtime types are unequal; otherwise equality means CompareTo returns 0.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
                return false;
            return this.CompareTo(obj) == 0;
        }

        /// <summary>
        /// Sum of the id, type and container hashes. The container hash is itself a sum over its
        /// set slots.
        /// </summary>
        public override int GetHashCode()
        {
            return 0
            + this.RepositoryId.GetHashCode()
            + this.RepositoryType.GetHashCode()
            + this.RepositoryParams.GetHashCode()
            ;
        }

        /// <summary>
        /// The id prints in decimal here, while Serialize writes it in hex.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("<");
            sb.Append("RepositoryId=");
            sb.Append(RepositoryId.ToString());
            sb.Append(" ");
            sb.Append("RepositoryType=");
            sb.Append(RepositoryType.ToString());
            sb.Append(" ");
            sb.Append("RepositoryParams=");
            sb.Append(RepositoryParams.ToString());
            sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }

        public override void SetRandom(Random rand)
        {
            // The type is any integer from 0 to 99, cast to the enum without checking that the
            // enum defines that value. The existing container is re-randomized in place rather
            // than replaced.
            RepositoryId = NextUInt64(rand);
            RepositoryType = (DssRepositoryType_SR)rand.Next(0, 100);
            RepositoryParams.SetRandom(rand);
        }
    }

    /// <summary>
    /// Same layout as the open-repository request without the id: &lt;, the type's integer value in
    /// hex, the container inline, then &gt;. With type value 2 and an empty container it serializes
    /// as
    /// &lt;&lt;2&gt;&lt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&gt;&gt;.
    /// </summary>
    public class DssCheckConnectivityReq_SR : BaseSerializable
    {
        // internal structures
        public DssRepositoryType_SR RepositoryType { get; protected set; }
        public DssRepositoryParamsV7_SR RepositoryParams { get; protected set; }

        // constructors
        public DssCheckConnectivityReq_SR()
        {
            // The container starts as an empty instance rather than null, so the other members can
            // use it without a null check on a default-constructed request.
            RepositoryType = DssRepositoryType_SR.DSS_REPTYPE_FIRST_INVALID;
            RepositoryParams = new DssRepositoryParamsV7_SR();
        }

        /// <summary>
        /// Arguments are stored as given. A null repositoryParams makes Serialize, CompareTo,
        /// GetHashCode, ToString and SetRandom throw.
        /// </summary>
        public DssCheckConnectivityReq_SR(
            DssRepositoryType_SR repositoryType,
            DssRepositoryParamsV7_SR repositoryParams)
        {
            // no validation
            RepositoryType = repositoryType;
            RepositoryParams = repositoryParams;
        }

        // serialize
        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<");
            // The type is written as its integer value in hex, for example value 10 becomes <A>.
            s.Write(Convert.ToString(String.Format("<{0:X}>", (int)RepositoryType)));
            RepositoryParams.Serialize(s);
            s.Write(">");
        }

        // deserialize
        public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
        {
            char[] tmp = new char[2];
            s.Read(tmp, 0, 1);
            if (tmp[0] == containerEndChar)
                return false;
            if (tmp[0] != '<')
                throw new FormatException("class serialization does not start with '<'");

            // Reads the type first and then the container, matching the write order. The container
            // reads its own < ... > from the same stream.
            DssRepositoryType_SR RepositoryType_new = DssRepositoryType_SR.DSS_REPTYPE_FIRST_INVALID;
            DeserializeEnum<DssRepositoryType_SR>(s, '*', out RepositoryType_new);
            RepositoryType = RepositoryType_new;
            DssRepositoryParamsV7_SR RepositoryParams_new = new DssRepositoryParamsV7_SR();
            RepositoryParams_new.Deserialize(s, '*');
            RepositoryParams = RepositoryParams_new;

            // The request's closing > comes right after the container's closing >.
            s.Read(tmp, 0, 1);
            if (tmp[0] != '>')
                throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        /// <summary>
        /// Top-level entry point. A leading * makes the inner call return false, which becomes a
        /// FormatException.
        /// </summary>
        public override void Deserialize(System.IO.StreamReader s)
        {
            bool retVal;
            retVal = this.Deserialize(s, '*');
            if (false == retVal)
                throw new FormatException("main class deserialization failed");
        }

        /// <summary>
        /// Orders by the type's underlying value first, then by the container's slot-by-slot
        /// comparison.
        /// </summary>
        public override int CompareTo(object o)
        {
            int res;

            DssCheckConnectivityReq_SR s = (DssCheckConnectivityReq_SR)o;
            res = RepositoryType.CompareTo(s.RepositoryType);
            if (res != 0) return res;
            res = RepositoryParams.CompareTo(s.RepositoryParams);
            if (res != 0) return res;

            return 0;
        }

        /// <summary>
        /// Null and other runtime types are unequal; otherwise equality means CompareTo returns 0.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
                return false;
            return this.CompareTo(obj) == 0;
        }

        /// <summary>
        /// Sum of the type hash and the container hash, so equal requests hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return 0
            + this.RepositoryType.GetHashCode()
            + this.RepositoryParams.GetHashCode()
            ;
        }

        /// <summary>
        /// The type prints through Enum.ToString, which gives its member name, or its number when
        /// no member has that value. Serialize, by contrast, always writes the number.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("<");
            sb.Append("RepositoryType=");
            sb.Append(RepositoryType.ToString());
            sb.Append(" ");
            sb.Append("RepositoryParams=");
            sb.Append(RepositoryParams.ToString());
            sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }

        /// <summary>
        /// The type is drawn from 0 to 99 and cast without checking that the enum defines it. The
        /// existing container is re-randomized in place, which relies on RepositoryParams being
        /// non-null, as the default constructor ensures.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            RepositoryType = (DssRepositoryType_SR)rand.Next(0, 100);
            RepositoryParams.SetRandom(rand);
        }
    }
} // namespace Ixdavan.VRA.Serialization
