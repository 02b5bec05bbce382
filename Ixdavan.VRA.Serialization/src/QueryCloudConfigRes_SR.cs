/*
 * Carries an optional cloud configuration object and writes a presence flag before it, so a
 * missing configuration survives a round trip. The flag is a hex int field. When it is nonzero,
 * the configuration's own serialized form follows inline, and Deserialize reads the configuration
 * only in that case. CompareTo, GetHashCode and ToString all test for null first, since null is
 * the default and a normal state here.
 */
namespace Ixdavan.VRA.Serialization
{
    using System;
    using System.IO;
    using System.Text;


    public class QueryCloudConfigRes_SR : BaseSerializable
    {
        public CloudConfig_SR CloudConfig { get; protected set; }



        public QueryCloudConfigRes_SR()
        {
            this.CloudConfig = null;
        }

        public QueryCloudConfigRes_SR(CloudConfig_SR cloudConfig)
        {
            this.CloudConfig = cloudConfig;
        }


        public override void Serialize(StreamWriter s)
        {
            s.Write(String.Format("<"));

            // Examples: no configuration gives <<0>>, while a configuration gives <<1> followed by
            // its own text and a closing '>'.
            int isObjNotNull = this.CloudConfig == null ? 0 : 1;
            s.Write(String.Format("<{0:X}>", isObjNotNull));
            if (isObjNotNull != 0)
            {
                this.CloudConfig.Serialize(s);
            }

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

            // Any nonzero flag counts as present, not just 1.
            int is_CloudConfigNotNull = 0;
            BaseSerializable.DeserializeInt(s, '*', out is_CloudConfigNotNull);
            // When the flag is zero, CloudConfig is left as it was, which is null on a freshly
            // constructed instance.
            if (is_CloudConfigNotNull != 0)
            {
                this.CloudConfig = new CloudConfig_SR();
                CloudConfig_SR CloudConfig_SR_obj = new CloudConfig_SR();
                CloudConfig_SR_obj.Deserialize(s, '*');
                this.CloudConfig = CloudConfig_SR_obj;
            }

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
            QueryCloudConfigRes_SR comp = (QueryCloudConfigRes_SR)o;

            int ret;

            // false sorts before true, so an instance with a configuration sorts before one
            // without. Two nulls compare equal here and skip the nested comparison.
            int isObjNull = (this.CloudConfig == null).CompareTo(comp.CloudConfig == null);
            if (isObjNull != 0)
            {
                return isObjNull;
            }

            // Checking one side is enough, because the test above already showed that both sides
            // are null or both are not.
            if (this.CloudConfig != null)
            {
                ret = this.CloudConfig.CompareTo(comp.CloudConfig);
                if (ret != 0) { return ret; }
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
            // A missing configuration contributes 0, matching the way CompareTo treats two nulls
            // as equal.
            return 0
                + (this.CloudConfig == null ? 0 : this.CloudConfig.GetHashCode())
                ;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<");

            sb.Append("CloudConfig=");
            if (this.CloudConfig == null)
            {
                // NA marks a missing configuration in the display text.
                sb.Append("NA");
            }
            else
            {
                sb.Append(this.CloudConfig.ToString());
            }

            sb.Append(" ");

            sb.Append(">");
            return sb.ToString();
        }

        public override void SetRandom(Random rand)
        {

            // About half the time a new randomized configuration is created; otherwise the field
            // is cleared.
            if (rand.Next(0, int.MaxValue) % 2 != 0)
            {
                this.CloudConfig = new CloudConfig_SR();
                this.CloudConfig.SetRandom(rand);
            }
            else
            {
                this.CloudConfig = null;
            }
        }


    } // class QueryCloudConfigRes_SR
}
