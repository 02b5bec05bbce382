/*
 * Writes message and parameter objects to a text stream and reads them back in a bracketed format.
 * Each object is wrapped in '<' and '>', each string member is written as <"value"> and each
 * integer as <hex>. An S3-compatible parameter set holds five strings, and two container types
 * hold optional nested parameter sets, each preceded by a 0/1 presence indicator. An
 * open-repository request combines an id, a type and the version 3 container. Serialize and the
 * two-argument Deserialize must visit members in the same order, since the stream carries no
 * member names. Ordering, equality and hashing all rest on a field-by-field CompareTo.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;

namespace Ixdavan.VRA.Serialization
{
    /// <summary>
    /// Five string settings for an S3-compatible store. Every member must be non-null, because
    /// Serialize, CompareTo, GetHashCode and ToString call methods on each string directly.
    /// </summary>
    public class DssS3CompatibleStorageRepositoryParams_SR : BaseSerializable
    {
        public string EndpointUrl { get; protected set; }
        public string Bucket { get; protected set; }
        /// <summary>
        /// Kept out of exception text and ToString output, where it is replaced by ****.
        /// </summary>
        public string SecretAccessKey { get; protected set; }
        public string AccessKey { get; protected set; }
        public string Region { get; protected set; }

        /// <summary>
        /// Empty strings rather than null, so a fresh object can be serialized, compared, hashed
        /// and printed without null checks.
        /// </summary>
        public DssS3CompatibleStorageRepositoryParams_SR()
        {
            EndpointUrl = "";
            Bucket = "";
            SecretAccessKey = "";
            AccessKey = "";
            Region = "";
        }
        /// <summary>
        /// Stores the arguments as given. A null argument shows up later as a
        /// NullReferenceException in Serialize, CompareTo, GetHashCode or ToString. A double quote
        /// shows up only when Serialize reaches that member.
        /// </summary>
        public DssS3CompatibleStorageRepositoryParams_SR(
            string endpointUrl,
            string bucket,
            string secretAccessKey,
            string accessKey,
            string region)
        {
            EndpointUrl = endpointUrl;
            Bucket = bucket;
            SecretAccessKey = secretAccessKey;
            AccessKey = accessKey;
            Region = region;
        }

        /// <summary>
        /// Writes "&lt;", then each string as &lt;"value"&gt; in the order EndpointUrl, Bucket,
        /// SecretAccessKey, AccessKey, Region, then "&gt;". For example, a default instance writes
        /// &lt;&lt;""&gt;&lt;""&gt;&lt;""&gt;&lt;""&gt;&lt;""&gt;&gt;, which is two characters of
        /// framing plus four characters per empty string.
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            // Each string token is delimited by double quotes with no escaping, so an embedded
            // quote is refused. The check runs just before that member is written, so the opening
            // "<" and any earlier members are already in the stream when the exception is thrown.
            if (EndpointUrl.Contains("\"")) throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=EndpointUrl val=" + EndpointUrl);
            s.Write("<\"" + EndpointUrl + "\">");
            if (Bucket.Contains("\"")) throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=Bucket val=" + Bucket);
            s.Write("<\"" + Bucket + "\">");
            // Unlike the other members, the value is replaced with **** in the message, matching
            // the masking in ToString.
            if (SecretAccessKey.Contains("\"")) throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=SecretAccessKey val=****");
            s.Write("<\"" + SecretAccessKey + "\">");
            if (AccessKey.Contains("\"")) throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=AccessKey val=" + AccessKey);
            s.Write("<\"" + AccessKey + "\">");
            if (Region.Contains("\"")) throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=Region val=" + Region);
            s.Write("<\"" + Region + "\">");
            s.Write(">");
        }


        /// <summary>
        /// Reads one object and returns false, without reading further, when the first character
        /// equals containerEndChar. That character has already been consumed at that point.
        /// Otherwise it requires '&lt;', then five strings in Serialize order, then '&gt;', and
        /// throws FormatException if either bracket is missing.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            // Only the first slot is used, one character per read.
            char[] buf = new char[2];
            s.Read(buf, 0, 1);
            if (buf[0] == containerEndChar)
            {
                return false;
            }
            if (buf[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }
            string tmpEndpointUrl;
            // Each nested read gets '*' as its end character. Each property is assigned as soon as
            // its string is read, so an exception partway through leaves the earlier properties
            // already replaced.
            DeserializeString(s, '*', out tmpEndpointUrl);
            EndpointUrl = tmpEndpointUrl;
            string tmpBucket;
            DeserializeString(s, '*', out tmpBucket);
            Bucket = tmpBucket;
            string tmpSecretAccessKey;
            DeserializeString(s, '*', out tmpSecretAccessKey);
            SecretAccessKey = tmpSecretAccessKey;
            string tmpAccessKey;
            DeserializeString(s, '*', out tmpAccessKey);
            AccessKey = tmpAccessKey;
            string tmpRegion;
            DeserializeString(s, '*', out tmpRegion);
            Region = tmpRegion;
            // Reached only after all five strings were read, so the next character must close this
            // object.
            s.Read(buf, 0, 1);
            if (buf[0] != '>')
            {
                throw new FormatException("class serialization does not end with '>'");
            }
            return true;
        }
        /// <summary>
        /// Root entry point. It reads with '*' as the end character and turns a false result,
        /// meaning the first character was '*', into a FormatException.
        /// </summary>
        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }
        }

        /// <summary>
        /// Orders lexicographically by member in declaration order, and the first nonzero string
        /// comparison decides. The cast throws InvalidCastException for another type, and a null o
        /// fails on the first member access.
        /// </summary>
        public override int CompareTo(Object o)
        {
            int c;
            DssS3CompatibleStorageRepositoryParams_SR other = (DssS3CompatibleStorageRepositoryParams_SR)o;
            c = EndpointUrl.CompareTo(other.EndpointUrl);
            if (c != 0) return c;
            c = Bucket.CompareTo(other.Bucket);
            if (c != 0) return c;
            c = SecretAccessKey.CompareTo(other.SecretAccessKey);
            if (c != 0) return c;
            c = AccessKey.CompareTo(other.AccessKey);
            if (c != 0) return c;
            c = Region.CompareTo(other.Region);
            if (c != 0) return c;
            return 0;
        }
        /// <summary>
        /// The exact-type check makes an instance of a derived type unequal even when all five
        /// strings match. Otherwise two objects are equal when CompareTo returns 0.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;

            return CompareTo(obj) == 0;
        }
        /// <summary>
        /// Sums the five string hashes, and the addition wraps in the default unchecked context.
        /// Equal strings give equal sums, so equal objects hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return 0
                + EndpointUrl.GetHashCode()
                + Bucket.GetHashCode()
                + SecretAccessKey.GetHashCode()
                + AccessKey.GetHashCode()
                + Region.GetHashCode();
        }
        /// <summary>
        /// Produces, for example, "&lt;EndpointUrl=e Bucket=b SecretAccessKey=**** AccessKey=a
        /// Region=r &gt;", with a space after every member including the last.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<");
            sb.Append("EndpointUrl=");
            sb.Append(EndpointUrl.ToString());
            sb.Append(" ");
            sb.Append("Bucket=");
            sb.Append(Bucket.ToString());
            sb.Append(" ");
            sb.Append("SecretAccessKey=");// password is not shown for security reason
            sb.Append("****");
            sb.Append(" ");
            sb.Append("AccessKey=");
            sb.Append(AccessKey.ToString());
            sb.Append(" ");
            sb.Append("Region=");
            sb.Append(Region.ToString());
            sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }
        /// <summary>
        /// Draws five strings in declaration order, so the same seeded Random always produces the
        /// same object.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            EndpointUrl = RandomString(rand);
            Bucket = RandomString(rand);
            SecretAccessKey = RandomString(rand);
            AccessKey = RandomString(rand);
            Region = RandomString(rand);
        }
    }

    /// <summary>
    /// Version 3 container of four optional nested parameter sets, where null means absent. The
    /// wire form always holds all four indicators, in declaration order.
    /// </summary>
    public class DssRepositoryParamsV3_SR : BaseSerializable
    {
        public DssLocalRepositoryParamsV3_SR LocalParams { get; protected set; }
        public DssSmbRepositoryParamsV3_SR SmbParams { get; protected set; }
        public DssNfsRepositoryParamsV3_SR NfsParams { get; protected set; }
        public DssCatalystRepositoryParamsV3_SR CatalystParams { get; protected set; }


        /// <summary>
        /// All members absent, which serializes as &lt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&gt;.
        /// </summary>
        public DssRepositoryParamsV3_SR()
        {
            LocalParams = null;
            SmbParams = null;
            NfsParams = null;
            CatalystParams = null;
        }
        /// <summary>
        /// Any argument may be null. Null is the absent state, and every method here checks for it.
        /// </summary>
        public DssRepositoryParamsV3_SR(
            DssLocalRepositoryParamsV3_SR localParams,
            DssSmbRepositoryParamsV3_SR smbParams,
            DssNfsRepositoryParamsV3_SR nfsParams,
            DssCatalystRepositoryParamsV3_SR catalystParams)
        {
            LocalParams = localParams;
            SmbParams = smbParams;
            NfsParams = nfsParams;
            CatalystParams = catalystParams;
        }

        /// <summary>
        /// Writes each member as an indicator token, &lt;0&gt; or &lt;1&gt;, followed by the nested
        /// object's own serialization only when the indicator is 1. For example, with only
        /// SmbParams set the output is "&lt;&lt;0&gt;&lt;1&gt;", then the Smb object, then
        /// "&lt;0&gt;&lt;0&gt;&gt;".
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            // The indicator is computed once and drives both the written token and the condition
            // below, so the token always matches whether a nested object follows.
            int LocalParamsIndicator = LocalParams == null ? 0 : 1;
            s.Write(String.Format("<{0:X}>", LocalParamsIndicator));
            if (LocalParamsIndicator != 0)
                LocalParams.Serialize(s);
            int SmbParamsIndicator = SmbParams == null ? 0 : 1;
            s.Write(String.Format("<{0:X}>", SmbParamsIndicator));
            if (SmbParamsIndicator != 0)
                SmbParams.Serialize(s);
            int NfsParamsIndicator = NfsParams == null ? 0 : 1;
            s.Write(String.Format("<{0:X}>", NfsParamsIndicator));
            if (NfsParamsIndicator != 0)
                NfsParams.Serialize(s);
            int CatalystParamsIndicator = CatalystParams == null ? 0 : 1;
            s.Write(String.Format("<{0:X}>", CatalystParamsIndicator));
            if (CatalystParamsIndicator != 0)
                CatalystParams.Serialize(s);
            s.Write(">");
        }


        /// <summary>
        /// Mirrors Serialize. It reads an indicator per member, and any nonzero value means a
        /// nested object follows. Members whose indicator is 0 are not assigned at all, so they
        /// keep whatever value they had before the call, which is null on a freshly constructed
        /// instance.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] buf = new char[2];
            s.Read(buf, 0, 1);
            if (buf[0] == containerEndChar)
            {
                return false;
            }
            if (buf[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }
            int LocalParamsIndicator;
            // The indicator is read with '*' as the end character, like every nested read in this
            // format.
            DeserializeInt(s, '*', out LocalParamsIndicator);
            if (LocalParamsIndicator != 0)
            {
                LocalParams = new DssLocalRepositoryParamsV3_SR();
                DssLocalRepositoryParamsV3_SR LocalParamsTemp = new DssLocalRepositoryParamsV3_SR();
                // The nested object reads its own span from the same stream, so it must finish
                // before the next indicator is read. This keeps the reader aligned with the order
                // Serialize wrote.
                LocalParamsTemp.Deserialize(s, '*');
                LocalParams = LocalParamsTemp;
            }
            int SmbParamsIndicator;
            DeserializeInt(s, '*', out SmbParamsIndicator);
            if (SmbParamsIndicator != 0)
            {
                SmbParams = new DssSmbRepositoryParamsV3_SR();
                DssSmbRepositoryParamsV3_SR SmbParamsTemp = new DssSmbRepositoryParamsV3_SR();
                SmbParamsTemp.Deserialize(s, '*');
                SmbParams = SmbParamsTemp;
            }
            int NfsParamsIndicator;
            DeserializeInt(s, '*', out NfsParamsIndicator);
            if (NfsParamsIndicator != 0)
            {
                NfsParams = new DssNfsRepositoryParamsV3_SR();
                DssNfsRepositoryParamsV3_SR NfsParamsTemp = new DssNfsRepositoryParamsV3_SR();
                NfsParamsTemp.Deserialize(s, '*');
                NfsParams = NfsParamsTemp;
            }
            int CatalystParamsIndicator;
            DeserializeInt(s, '*', out CatalystParamsIndicator);
            if (CatalystParamsIndicator != 0)
            {
                CatalystParams = new DssCatalystRepositoryParamsV3_SR();
                DssCatalystRepositoryParamsV3_SR CatalystParamsTemp = new DssCatalystRepositoryParamsV3_SR();
                CatalystParamsTemp.Deserialize(s, '*');
                CatalystParams = CatalystParamsTemp;
            }
            // After the fourth member the closing '>' must follow, otherwise a FormatException is
            // thrown.
            s.Read(buf, 0, 1);
            if (buf[0] != '>')
            {
                throw new FormatException("class serialization does not end with '>'");
            }
            return true;
        }
        /// <summary>
        /// Root entry point with the same '*' convention as the other types.
        /// </summary>
        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }
        }

        /// <summary>
        /// For each member in turn, compares null-ness first and contents second. bool.CompareTo
        /// orders false before true, so a present member sorts before an absent one. For example,
        /// with this LocalParams null and the other set, true.CompareTo(false) gives 1 and this
        /// sorts after. When both are present the nested CompareTo decides, and when both are null
        /// the next member is checked.
        /// </summary>
        public override int CompareTo(Object o)
        {
            int c;
            DssRepositoryParamsV3_SR other = (DssRepositoryParamsV3_SR)o;
            bool thisLocalParamsIsNull = (LocalParams == null);
            bool otherLocalParamsIsNull = (other.LocalParams == null);
            int NullComparison_LocalParams = thisLocalParamsIsNull.CompareTo(otherLocalParamsIsNull);
            if (NullComparison_LocalParams != 0) return NullComparison_LocalParams;
            if (!thisLocalParamsIsNull)
            {
                c = LocalParams.CompareTo(other.LocalParams);
                if (c != 0) return c;
            }
            bool thisSmbParamsIsNull = (SmbParams == null);
            bool otherSmbParamsIsNull = (other.SmbParams == null);
            int NullComparison_SmbParams = thisSmbParamsIsNull.CompareTo(otherSmbParamsIsNull);
            if (NullComparison_SmbParams != 0) return NullComparison_SmbParams;
            if (!thisSmbParamsIsNull)
            {
                c = SmbParams.CompareTo(other.SmbParams);
                if (c != 0) return c;
            }
            bool thisNfsParamsIsNull = (NfsParams == null);
            bool otherNfsParamsIsNull = (other.NfsParams == null);
            int NullComparison_NfsParams = thisNfsParamsIsNull.CompareTo(otherNfsParamsIsNull);
            if (NullComparison_NfsParams != 0) return NullComparison_NfsParams;
            if (!thisNfsParamsIsNull)
            {
                c = NfsParams.CompareTo(other.NfsParams);
                if (c != 0) return c;
            }
            bool thisCatalystParamsIsNull = (CatalystParams == null);
            bool otherCatalystParamsIsNull = (other.CatalystParams == null);
            int NullComparison_CatalystParams = thisCatalystParamsIsNull.CompareTo(otherCatalystParamsIsNull);
            if (NullComparison_CatalystParams != 0) return NullComparison_CatalystParams;
            // For the last member, both being null means every member matched, so 0 is returned
            // directly.
            if (thisCatalystParamsIsNull) return 0;
            c = CatalystParams.CompareTo(other.CatalystParams);
            if (c != 0) return c;
            return 0;
        }
        public override bool Equals(Object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;

            return CompareTo(obj) == 0;
        }
        /// <summary>
        /// Absent members contribute 0, so an instance with all members null hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            return 0
                + (LocalParams == null ? 0 : LocalParams.GetHashCode())
                + (SmbParams == null ? 0 : SmbParams.GetHashCode())
                + (NfsParams == null ? 0 : NfsParams.GetHashCode())
                + (CatalystParams == null ? 0 : CatalystParams.GetHashCode());
        }
        /// <summary>
        /// Absent members print as NA, and present ones use the nested object's ToString.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<");
            sb.Append("LocalParams=");
            if (LocalParams == null) sb.Append("NA");
            else sb.Append(LocalParams.ToString());
            sb.Append(" ");
            sb.Append("SmbParams=");
            if (SmbParams == null) sb.Append("NA");
            else sb.Append(SmbParams.ToString());
            sb.Append(" ");
            sb.Append("NfsParams=");
            if (NfsParams == null) sb.Append("NA");
            else sb.Append(NfsParams.ToString());
            sb.Append(" ");
            sb.Append("CatalystParams=");
            if (CatalystParams == null) sb.Append("NA");
            else sb.Append(CatalystParams.ToString());
            sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }
        /// <summary>
        /// Each member is present when the drawn integer is odd, which is about half the time.
        /// Draws happen in member order, and each present member's SetRandom draws from the same
        /// Random in between. The values that follow therefore depend on which earlier members came
        /// out present.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            if (rand.Next(0, Int32.MaxValue) % 2 != 0)
            {
                LocalParams = new DssLocalRepositoryParamsV3_SR();
                LocalParams.SetRandom(rand);
            }
            else
            {
                LocalParams = null;
            }
            if (rand.Next(0, Int32.MaxValue) % 2 != 0)
            {
                SmbParams = new DssSmbRepositoryParamsV3_SR();
                SmbParams.SetRandom(rand);
            }
            else
            {
                SmbParams = null;
            }
            if (rand.Next(0, Int32.MaxValue) % 2 != 0)
            {
                NfsParams = new DssNfsRepositoryParamsV3_SR();
                NfsParams.SetRandom(rand);
            }
            else
            {
                NfsParams = null;
            }
            if (rand.Next(0, Int32.MaxValue) % 2 != 0)
            {
                CatalystParams = new DssCatalystRepositoryParamsV3_SR();
                CatalystParams.SetRandom(rand);
            }
            else
            {
                CatalystParams = null;
            }
        }
    }

    /// <summary>
    /// Request holding a 64-bit id, a repository type and a version 3 container. RepositoryParams
    /// is written without a presence indicator, so it must be non-null for Serialize, CompareTo,
    /// GetHashCode, ToString and SetRandom.
    /// </summary>
    public class DssOpenRepositoryV3Req_SR : BaseSerializable
    {
        public ulong RepositoryId { get; protected set; }
        public DssRepositoryType_SR RepositoryType { get; protected set; }
        public DssRepositoryParamsV3_SR RepositoryParams { get; protected set; }


        /// <summary>
        /// Starts with id 0, the DSS_REPTYPE_FIRST_INVALID type and an empty container rather than
        /// null, so a default request can be serialized.
        /// </summary>
        public DssOpenRepositoryV3Req_SR()
        {
            RepositoryId = 0;
            RepositoryType = DssRepositoryType_SR.DSS_REPTYPE_FIRST_INVALID;
            RepositoryParams = new DssRepositoryParamsV3_SR();
        }
        /// <summary>
        /// repositoryParams is stored as given, and a null value fails later in every method that
        /// touches it.
        /// </summary>
        public DssOpenRepositoryV3Req_SR(
            ulong repositoryId,
            DssRepositoryType_SR repositoryType,
            DssRepositoryParamsV3_SR repositoryParams)
        {
            RepositoryId = repositoryId;
            RepositoryType = repositoryType;
            RepositoryParams = repositoryParams;
        }

        /// <summary>
        /// The id and the type go out as hex tokens, then the container inline with its own
        /// brackets. For example, RepositoryId 255 is written as &lt;FF&gt;.
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            s.Write(String.Format("<{0:X}>", RepositoryId));
            // The enum travels as the hex form of its integer value, not its name.
            s.Write(String.Format("<{0:X}>", (int)RepositoryType));
            RepositoryParams.Serialize(s);
            s.Write(">");
        }


        /// <summary>
        /// Reads id, type and container in the order Serialize writes them, and throws
        /// FormatException on a missing bracket.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] buf = new char[2];
            s.Read(buf, 0, 1);
            if (buf[0] == containerEndChar)
            {
                return false;
            }
            if (buf[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }
            ulong tmpRepositoryId;
            DeserializeUlong(s, '*', out tmpRepositoryId);
            RepositoryId = tmpRepositoryId;
            DssRepositoryType_SR tmpRepositoryType = DssRepositoryType_SR.DSS_REPTYPE_FIRST_INVALID;
            DeserializeEnum<DssRepositoryType_SR>(s, '*', out tmpRepositoryType);
            RepositoryType = tmpRepositoryType;
            // A new container is filled, so members absent in the stream end up null instead of
            // carrying over from the previous RepositoryParams.
            DssRepositoryParamsV3_SR tmpRepositoryParams = new DssRepositoryParamsV3_SR();
            tmpRepositoryParams.Deserialize(s, '*');
            RepositoryParams = tmpRepositoryParams;
            s.Read(buf, 0, 1);
            if (buf[0] != '>')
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
        /// Compares the id, then the type by its underlying value, then the container, and the
        /// first difference decides.
        /// </summary>
        public override int CompareTo(Object o)
        {
            int c;
            DssOpenRepositoryV3Req_SR other = (DssOpenRepositoryV3Req_SR)o;
            c = RepositoryId.CompareTo(other.RepositoryId);
            if (c != 0) return c;
            c = RepositoryType.CompareTo(other.RepositoryType);
            if (c != 0) return c;
            c = RepositoryParams.CompareTo(other.RepositoryParams);
            if (c != 0) return c;
            return 0;
        }
        public override bool Equals(Object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;

            return CompareTo(obj) == 0;
        }
        public override int GetHashCode()
        {
            // Wraps on overflow in the default unchecked context. Equal fields give equal sums.
            return 0
                + RepositoryId.GetHashCode()
                + RepositoryType.GetHashCode()
                + RepositoryParams.GetHashCode();
        }
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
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
        /// <summary>
        /// The id comes from the base NextUInt64 helper, and the type is an integer from 0 to 99
        /// cast to the enum. The existing container is filled in place rather than replaced.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            RepositoryId = NextUInt64(rand);
            RepositoryType = (DssRepositoryType_SR)rand.Next(0, 100);
            RepositoryParams.SetRandom(rand);
        }
    }

    /// <summary>
    /// Version 4 container. It has the same four members as version 3, with AzureApiParams and
    /// AwsS3Params added after CatalystParams. Its stream holds six indicators where version 3
    /// holds four, in declaration order.
    /// </summary>
    public class DssRepositoryParamsV4_SR : BaseSerializable
    {
        public DssLocalRepositoryParamsV3_SR LocalParams { get; protected set; }
        public DssSmbRepositoryParamsV3_SR SmbParams { get; protected set; }
        public DssNfsRepositoryParamsV3_SR NfsParams { get; protected set; }
        public DssCatalystRepositoryParamsV3_SR CatalystParams { get; protected set; }
        public DssAzureApiRepositoryParams_SR AzureApiParams { get; protected set; }
        public DssAwsS3RepositoryParams_SR AwsS3Params { get; protected set; }

        /// <summary>
        /// All six members absent, which serializes as
        /// &lt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&gt;.
        /// </summary>
        public DssRepositoryParamsV4_SR()
        {
            LocalParams = null;
            SmbParams = null;
            NfsParams = null;
            CatalystParams = null;
            AzureApiParams = null;
            AwsS3Params = null;
        }
        public DssRepositoryParamsV4_SR(
            DssLocalRepositoryParamsV3_SR localParams,
            DssSmbRepositoryParamsV3_SR smbParams,
            DssNfsRepositoryParamsV3_SR nfsParams,
            DssCatalystRepositoryParamsV3_SR catalystParams,
            DssAzureApiRepositoryParams_SR azureApiParams,
            DssAwsS3RepositoryParams_SR awsS3Params)
        {
            LocalParams = localParams;
            SmbParams = smbParams;
            NfsParams = nfsParams;
            CatalystParams = catalystParams;
            AzureApiParams = azureApiParams;
            AwsS3Params = awsS3Params;
        }

        /// <summary>
        /// Same indicator scheme as version 3. For example, with only AwsS3Params set the output is
        /// "&lt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;1&gt;", then the AwsS3 object,
        /// then "&gt;".
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            int LocalParamsIndicator = LocalParams == null ? 0 : 1;
            s.Write(String.Format("<{0:X}>", LocalParamsIndicator));
            if (LocalParamsIndicator != 0)
                LocalParams.Serialize(s);
            int SmbParamsIndicator = SmbParams == null ? 0 : 1;
            s.Write(String.Format("<{0:X}>", SmbParamsIndicator));
            if (SmbParamsIndicator != 0)
                SmbParams.Serialize(s);
            int NfsParamsIndicator = NfsParams == null ? 0 : 1;
            s.Write(String.Format("<{0:X}>", NfsParamsIndicator));
            if (NfsParamsIndicator != 0)
                NfsParams.Serialize(s);
            int CatalystParamsIndicator = CatalystParams == null ? 0 : 1;
            s.Write(String.Format("<{0:X}>", CatalystParamsIndicator));
            if (CatalystParamsIndicator != 0)
                CatalystParams.Serialize(s);
            // The two added members follow the four inherited from the version 3 layout, and the
            // reader below expects exactly this order.
            int AzureApiParamsIndicator = AzureApiParams == null ? 0 : 1;
            s.Write(String.Format("<{0:X}>", AzureApiParamsIndicator));
            if (AzureApiParamsIndicator != 0)
                AzureApiParams.Serialize(s);
            int AwsS3ParamsIndicator = AwsS3Params == null ? 0 : 1;
            s.Write(String.Format("<{0:X}>", AwsS3ParamsIndicator));
            if (AwsS3ParamsIndicator != 0)
                AwsS3Params.Serialize(s);
            s.Write(">");
        }


        /// <summary>
        /// Reads six indicator and object pairs in Serialize order. As in version 3, members whose
        /// indicator is 0 are left unassigned, so they stay null only on a fresh instance.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] buf = new char[2];
            s.Read(buf, 0, 1);
            if (buf[0] == containerEndChar)
            {
                return false;
            }
            if (buf[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }
            int LocalParamsIndicator;
            DeserializeInt(s, '*', out LocalParamsIndicator);
            if (LocalParamsIndicator != 0)
            {
                LocalParams = new DssLocalRepositoryParamsV3_SR();
                DssLocalRepositoryParamsV3_SR LocalParamsTemp = new DssLocalRepositoryParamsV3_SR();
                LocalParamsTemp.Deserialize(s, '*');
                LocalParams = LocalParamsTemp;
            }
            int SmbParamsIndicator;
            DeserializeInt(s, '*', out SmbParamsIndicator);
            if (SmbParamsIndicator != 0)
            {
                SmbParams = new DssSmbRepositoryParamsV3_SR();
                DssSmbRepositoryParamsV3_SR SmbParamsTemp = new DssSmbRepositoryParamsV3_SR();
                SmbParamsTemp.Deserialize(s, '*');
                SmbParams = SmbParamsTemp;
            }
            int NfsParamsIndicator;
            DeserializeInt(s, '*', out NfsParamsIndicator);
            if (NfsParamsIndicator != 0)
            {
                NfsParams = new DssNfsRepositoryParamsV3_SR();
                DssNfsRepositoryParamsV3_SR NfsParamsTemp = new DssNfsRepositoryParamsV3_SR();
                NfsParamsTemp.Deserialize(s, '*');
                NfsParams = NfsParamsTemp;
            }
            int CatalystParamsIndicator;
            DeserializeInt(s, '*', out CatalystParamsIndicator);
            if (CatalystParamsIndicator != 0)
            {
                CatalystParams = new DssCatalystRepositoryParamsV3_SR();
                DssCatalystRepositoryParamsV3_SR CatalystParamsTemp = new DssCatalystRepositoryParamsV3_SR();
                CatalystParamsTemp.Deserialize(s, '*');
                CatalystParams = CatalystParamsTemp;
            }
            // Handled exactly like the four earlier members, with the nested object read in place
            // before the next indicator.
            int AzureApiParamsIndicator;
            DeserializeInt(s, '*', out AzureApiParamsIndicator);
            if (AzureApiParamsIndicator != 0)
            {
                AzureApiParams = new DssAzureApiRepositoryParams_SR();
                DssAzureApiRepositoryParams_SR AzureApiParamsTemp = new DssAzureApiRepositoryParams_SR();
                AzureApiParamsTemp.Deserialize(s, '*');
                AzureApiParams = AzureApiParamsTemp;
            }
            int AwsS3ParamsIndicator;
            DeserializeInt(s, '*', out AwsS3ParamsIndicator);
            if (AwsS3ParamsIndicator != 0)
            {
                AwsS3Params = new DssAwsS3RepositoryParams_SR();
                DssAwsS3RepositoryParams_SR AwsS3ParamsTemp = new DssAwsS3RepositoryParams_SR();
                AwsS3ParamsTemp.Deserialize(s, '*');
                AwsS3Params = AwsS3ParamsTemp;
            }
            // After the sixth member the closing '>' must follow.
            s.Read(buf, 0, 1);
            if (buf[0] != '>')
            {
                throw new FormatException("class serialization does not end with '>'");
            }
            return true;
        }
        /// <summary>
        /// Root entry point. A leading '*' becomes a FormatException.
        /// </summary>
        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }
        }

        /// <summary>
        /// Same rule as version 3, extended to six members: per member, a present value sorts
        /// before an absent one, two present values defer to the nested CompareTo, and two absent
        /// values move on to the next member.
        /// </summary>
        public override int CompareTo(Object o)
        {
            int c;
            DssRepositoryParamsV4_SR other = (DssRepositoryParamsV4_SR)o;
            bool thisLocalParamsIsNull = (LocalParams == null);
            bool otherLocalParamsIsNull = (other.LocalParams == null);
            int NullComparison_LocalParams = thisLocalParamsIsNull.CompareTo(otherLocalParamsIsNull);
            if (NullComparison_LocalParams != 0) return NullComparison_LocalParams;
            if (!thisLocalParamsIsNull)
            {
                c = LocalParams.CompareTo(other.LocalParams);
                if (c != 0) return c;
            }
            bool thisSmbParamsIsNull = (SmbParams == null);
            bool otherSmbParamsIsNull = (other.SmbParams == null);
            int NullComparison_SmbParams = thisSmbParamsIsNull.CompareTo(otherSmbParamsIsNull);
            if (NullComparison_SmbParams != 0) return NullComparison_SmbParams;
            if (!thisSmbParamsIsNull)
            {
                c = SmbParams.CompareTo(other.SmbParams);
                if (c != 0) return c;
            }
            bool thisNfsParamsIsNull = (NfsParams == null);
            bool otherNfsParamsIsNull = (other.NfsParams == null);
            int NullComparison_NfsParams = thisNfsParamsIsNull.CompareTo(otherNfsParamsIsNull);
            if (NullComparison_NfsParams != 0) return NullComparison_NfsParams;
            if (!thisNfsParamsIsNull)
            {
                c = NfsParams.CompareTo(other.NfsParams);
                if (c != 0) return c;
            }
            bool thisCatalystParamsIsNull = (CatalystParams == null);
            bool otherCatalystParamsIsNull = (other.CatalystParams == null);
            int NullComparison_CatalystParams = thisCatalystParamsIsNull.CompareTo(otherCatalystParamsIsNull);
            if (NullComparison_CatalystParams != 0) return NullComparison_CatalystParams;
            if (!thisCatalystParamsIsNull)
            {
                c = CatalystParams.CompareTo(other.CatalystParams);
                if (c != 0) return c;
            }
            bool thisAzureApiParamsIsNull = (AzureApiParams == null);
            bool otherAzureApiParamsIsNull = (other.AzureApiParams == null);
            int NullComparison_AzureApiParams = thisAzureApiParamsIsNull.CompareTo(otherAzureApiParamsIsNull);
            if (NullComparison_AzureApiParams != 0) return NullComparison_AzureApiParams;
            if (!thisAzureApiParamsIsNull)
            {
                c = AzureApiParams.CompareTo(other.AzureApiParams);
                if (c != 0) return c;
            }
            bool thisAwsS3ParamsIsNull = (AwsS3Params == null);
            bool otherAwsS3ParamsIsNull = (other.AwsS3Params == null);
            int NullComparison_AwsS3Params = thisAwsS3ParamsIsNull.CompareTo(otherAwsS3ParamsIsNull);
            if (NullComparison_AwsS3Params != 0) return NullComparison_AwsS3Params;
            // Both last members absent means all six matched, so 0 is returned.
            if (thisAwsS3ParamsIsNull) return 0;
            c = AwsS3Params.CompareTo(other.AwsS3Params);
            if (c != 0) return c;
            return 0;
        }
        public override bool Equals(Object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;

            return CompareTo(obj) == 0;
        }
        /// <summary>
        /// Absent members add 0 to the wrapped sum.
        /// </summary>
        public override int GetHashCode()
        {
            return 0
                + (LocalParams == null ? 0 : LocalParams.GetHashCode())
                + (SmbParams == null ? 0 : SmbParams.GetHashCode())
                + (NfsParams == null ? 0 : NfsParams.GetHashCode())
                + (CatalystParams == null ? 0 : CatalystParams.GetHashCode())
                + (AzureApiParams == null ? 0 : AzureApiParams.GetHashCode())
                + (AwsS3Params == null ? 0 : AwsS3Params.GetHashCode());
        }
        /// <summary>
        /// Prints all six members in declaration order, with NA for absent ones and a space after
        /// each.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<");
            sb.Append("LocalParams=");
            if (LocalParams == null) sb.Append("NA");
            else sb.Append(LocalParams.ToString());
            sb.Append(" ");
            sb.Append("SmbParams=");
            if (SmbParams == null) sb.Append("NA");
            else sb.Append(SmbParams.ToString());
            sb.Append(" ");
            sb.Append("NfsParams=");
            if (NfsParams == null) sb.Append("NA");
            else sb.Append(NfsParams.ToString());
            sb.Append(" ");
            sb.Append("CatalystParams=");
            if (CatalystParams == null) sb.Append("NA");
            else sb.Append(CatalystParams.ToString());
            sb.Append(" ");
            sb.Append("AzureApiParams=");
            if (AzureApiParams == null) sb.Append("NA");
            else sb.Append(AzureApiParams.ToString());
            sb.Append(" ");
            sb.Append("AwsS3Params=");
            if (AwsS3Params == null) sb.Append("NA");
            else sb.Append(AwsS3Params.ToString());
            sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }
        /// <summary>
        /// Each of the six members is present when the drawn integer is odd. The draws interleave
        /// with the nested SetRandom calls on the same Random, so one seed gives one repeatable
        /// object.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            if (rand.Next(0, Int32.MaxValue) % 2 != 0)
            {
                LocalParams = new DssLocalRepositoryParamsV3_SR();
                LocalParams.SetRandom(rand);
            }
            else
            {
                LocalParams = null;
            }
            if (rand.Next(0, Int32.MaxValue) % 2 != 0)
            {
                SmbParams = new DssSmbRepositoryParamsV3_SR();
                SmbParams.SetRandom(rand);
            }
            else
            {
                SmbParams = null;
            }
            if (rand.Next(0, Int32.MaxValue) % 2 != 0)
            {
                NfsParams = new DssNfsRepositoryParamsV3_SR();
                NfsParams.SetRandom(rand);
            }
            else
            {
                NfsParams = null;
            }
            if (rand.Next(0, Int32.MaxValue) % 2 != 0)
            {
                CatalystParams = new DssCatalystRepositoryParamsV3_SR();
                CatalystParams.SetRandom(rand);
            }
            else
            {
                CatalystParams = null;
            }
            if (rand.Next(0, Int32.MaxValue) % 2 != 0)
            {
                AzureApiParams = new DssAzureApiRepositoryParams_SR();
                AzureApiParams.SetRandom(rand);
            }
            else
            {
                AzureApiParams = null;
            }
            if (rand.Next(0, Int32.MaxValue) % 2 != 0)
            {
                AwsS3Params = new DssAwsS3RepositoryParams_SR();
                AwsS3Params.SetRandom(rand);
            }
            else
            {
                AwsS3Params = null;
            }
        }
    }
}
