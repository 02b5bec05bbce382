/*
 * Holds six replication settings (three flags, a priority, a backlog count and a flags word) and
 * converts them to and from a bracketed hex text form. Serialize and the two-argument Deserialize
 * visit the fields in one fixed order, which CompareTo, GetHashCode and ToString also follow. No
 * field names are written, so the reader depends on that order alone. Changing the field list
 * means changing every one of these methods together.
 */
using Ixdavan.VRA.Serialization;
using System;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    public class MirrorSettingsV2_SR : BaseSerializable
    {
        public MirrorSettingsV2_SR()
        {
            IsUseCompression = false;
            IsSwap = false;
            // Priority starts at PG_PRIORITY__LOW, the same value the reader starts from before
            // DeserializeEnum fills the field.
            Priority = ProtectionGroupPriority_SR.PG_PRIORITY__LOW;
            IsMd5Enabled = false;
            LogBacklogInMinutes = 0;
            AdditionalFlags = 0;
        }

        public MirrorSettingsV2_SR(bool isUseCompression, bool isSwap, ProtectionGroupPriority_SR priority, bool isMd5Enabled, uint logBacklogInMinutes, uint additionalFlags)
        {
            IsUseCompression = isUseCompression;
            IsSwap = isSwap;
            Priority = priority;
            IsMd5Enabled = isMd5Enabled;
            LogBacklogInMinutes = logBacklogInMinutes;
            AdditionalFlags = additionalFlags;
        }

        public bool IsUseCompression { get; protected set; }
        public bool IsSwap { get; protected set; }
        public ProtectionGroupPriority_SR Priority { get; protected set; }
        public bool IsMd5Enabled { get; protected set; }
        public uint LogBacklogInMinutes { get; protected set; }
        public uint AdditionalFlags { get; protected set; }

        /// <summary>
        /// For example, compression on, swap off, a priority whose value is 2, MD5 on, a backlog of
        /// 30 and flags 0 give "&lt;&lt;1&gt;&lt;0&gt;&lt;2&gt;&lt;1&gt;&lt;1E&gt;&lt;0&gt;&gt;".
        /// Each bool is written as 1 or 0 and the priority as its integer value.
        /// </summary>
        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<");
            
            s.Write(String.Format("<{0:X}>", IsUseCompression ? 1 : 0)); // 1 = true, 0 = false
            s.Write(String.Format("<{0:X}>", IsSwap ? 1 : 0)); // 1 = true, 0 = false
            s.Write(String.Format("<{0:X}>", (int)Priority));
            s.Write(String.Format("<{0:X}>", IsMd5Enabled ? 1 : 0)); // 1 = true, 0 = false
            s.Write(String.Format("<{0:X}>", LogBacklogInMinutes));
            s.Write(String.Format("<{0:X}>", AdditionalFlags));
            
            s.Write(">");
        }

        /// <summary>
        /// Reads the six fields in the order Serialize wrote them, each with '*' as end character.
        /// The field helpers' return values are not examined, so a layout mismatch shows up at the
        /// closing '&gt;' test or inside a helper.
        /// </summary>
        public bool Deserialize(System.IO.StreamReader s, Char containerEndChar)
        {
            char[] readChars = new Char[2];
            s.Read(readChars, 0, 1);

            if (readChars[0] == containerEndChar)
                return false;
            
            // A first character other than containerEndChar or '<' means the stream is not
            // positioned at one of these objects.
            if (readChars[0] != '<')
                throw new FormatException("class serialization does not start with '<'");

            {
                bool val = false;
                DeserializeBool(s, '*', out val);
                IsUseCompression = val;
            }
            {
                bool val = false;
                DeserializeBool(s, '*', out val);
                IsSwap = val;
            }
            {
                ProtectionGroupPriority_SR val = ProtectionGroupPriority_SR.PG_PRIORITY__LOW;
                DeserializeEnum<ProtectionGroupPriority_SR>(s, '*', out val);
                Priority = val;
            }
            {
                bool val = false;
                DeserializeBool(s, '*', out val);
                IsMd5Enabled = val;
            }
            {
                UInt32 val = 0;
                DeserializeUint(s, '*', out val);
                LogBacklogInMinutes = val;
            }
            {
                UInt32 val = 0;
                DeserializeUint(s, '*', out val);
                AdditionalFlags = val;
            }

            // The closing '>' confirms that exactly six fields were consumed; an extra or a
            // missing field leaves a different character here.
            s.Read(readChars, 0, 1);

            if (readChars[0] != '>')
                throw new FormatException("class serialization does not end with '>'");

            return true;
        }

        #region IBinarySerializable
        public override void Deserialize(System.IO.StreamReader s)
        {
            if (!Deserialize(s, '*'))
                throw new FormatException("main class deserialization failed");
        }

        /// <summary>
        /// Orders lexicographically in field order, and the first differing field decides. Bools
        /// sort false before true, and Priority sorts by its underlying value; zero means all six
        /// fields match.
        /// </summary>
        public override Int32 CompareTo(object o)
        {
            int retval;

            // The cast throws for a different runtime type, and Equals filters by type before
            // calling.
            MirrorSettingsV2_SR obj = (MirrorSettingsV2_SR)o;

            retval = IsUseCompression.CompareTo(obj.IsUseCompression);
            if (retval != 0)
                return retval;

            retval = IsSwap.CompareTo(obj.IsSwap);
            if (retval != 0)
                return retval;

            retval = Priority.CompareTo(obj.Priority);
            if (retval != 0)
                return retval;

            retval = IsMd5Enabled.CompareTo(obj.IsMd5Enabled);
            if (retval != 0)
                return retval;

            retval = LogBacklogInMinutes.CompareTo(obj.LogBacklogInMinutes);
            if (retval != 0)
                return retval;

            retval = AdditionalFlags.CompareTo(obj.AdditionalFlags);
            if (retval != 0)
                return retval;

            return 0;
        }

        public override bool Equals(Object obj)
        {
            //Check for null and compare run-time types
            if (obj == null || GetType() != obj.GetType())
                return false;
            else
                return (CompareTo(obj) == 0);
        }

        /// <summary>
        /// Adding the six field hashes keeps equal instances hashing equally. Values that trade
        /// places, such as the two flags, can give the same sum.
        /// </summary>
        public override int GetHashCode()
        {
            int retval = 0;

            retval += IsUseCompression.GetHashCode();
            retval += IsSwap.GetHashCode();
            retval += Priority.GetHashCode();
            retval += IsMd5Enabled.GetHashCode();
            retval += LogBacklogInMinutes.GetHashCode();
            retval += AdditionalFlags.GetHashCode();
            
            return retval;
        }
        #endregion //IBinarySerializable

        #region Overrides

        /// <summary>
        /// Produces a readable line such as "&lt;IsUseCompression=True IsSwap=False
        /// Priority=PG_PRIORITY__LOW IsMd5Enabled=False LogBacklogInMinutes=0 AdditionalFlags=0
        /// &gt;". Numbers appear in decimal here, unlike the hex form that Serialize writes.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            builder.Append("<");
            
            builder.Append("IsUseCompression=");
            builder.Append(IsUseCompression.ToString());
            builder.Append(" ");
            builder.Append("IsSwap=");
            builder.Append(IsSwap.ToString());
            builder.Append(" ");
            builder.Append("Priority=");
            builder.Append(Priority.ToString());
            builder.Append(" ");
            builder.Append("IsMd5Enabled=");
            builder.Append(IsMd5Enabled.ToString());
            builder.Append(" ");
            builder.Append("LogBacklogInMinutes=");
            builder.Append(LogBacklogInMinutes.ToString());
            builder.Append(" ");
            builder.Append("AdditionalFlags=");
            builder.Append(AdditionalFlags.ToString());
            builder.Append(" ");
            
            builder.Append(">");

            return builder.ToString();
        }
        #endregion //Overrides

        #region UnitTest

        public override void SetRandom(Random rand)
        {
            IsUseCompression = ((byte)rand.Next(0, 2)) == 0 ? false : true;
            IsSwap = ((byte)rand.Next(0, 2)) == 0 ? false : true;
            // Casts any integer from 0 to 99 into the enum, so values with no named member are
            // produced too.
            Priority = (ProtectionGroupPriority_SR)rand.Next(0, 100);
            IsMd5Enabled = ((byte)rand.Next(0, 2)) == 0 ? false : true;
            LogBacklogInMinutes = BaseSerializable.NextUInt32(rand);
            AdditionalFlags = BaseSerializable.NextUInt32(rand);
        }

        #endregion //UnitTest    
    }
}
