/*
 * Defines request, response and parameter records for a bracketed text wire format. Each class
 * writes '<', then its fields in a fixed order, then '>'. Numbers are uppercase hex in angle
 * brackets, bools are <0> or <1>, strings are quoted inside brackets, nested records appear
 * inline, the one list is wrapped in square brackets, and optional members are preceded by a
 * <0>/<1> presence flag. Each Deserialize reads the fields back in exactly the order Serialize
 * wrote them, so the two methods must always change together. CompareTo orders field by field, and
 * Equals, GetHashCode and ToString are built on the same fields.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace Ixdavan.VRA.Serialization
{
    #region Enums

    /// <summary>
    /// The numeric values are what goes over the wire, because DssStartDomOperationReq_SR writes
    /// this enum as an int: LOCK_VOLUME_BACKUP is sent as &lt;1&gt;. Renumbering a member therefore
    /// changes the encoded form.
    /// </summary>
    public enum DssDomOperationType_SR
    {
        CHANGE_TIER = 0
    ,
        LOCK_VOLUME_BACKUP = 1
    }

    #endregion


    /// <summary>
    /// On the wire this is &lt;&lt;"tier"&gt;&lt;flag&gt;Res&gt;, with Res's own record inline. For
    /// example, DefaultTier "hot" with immutability true is written as
    /// &lt;&lt;"hot"&gt;&lt;1&gt;...&gt;, where the Res record fills the gap before the final
    /// '&gt;'.
    /// </summary>
    public class DssQueryRepositoryPropertiesRspV2_SR : BaseSerializable
    {
        public string DefaultTier{ get; protected set; }
        public bool IsImmutabilityAvailable{ get; protected set; }
        public RcWithInnerError_SR Res{ get; protected set; }

        /// <summary>
        /// Every member starts non-null, so Serialize, CompareTo, GetHashCode and ToString can
        /// dereference the members without null checks.
        /// </summary>
        public DssQueryRepositoryPropertiesRspV2_SR()
        {
            this.DefaultTier = "";
            this.IsImmutabilityAvailable = false;
            this.Res = new RcWithInnerError_SR();
        }

        /// <summary>
        /// The arguments are stored as given, with no null checks. A null defaultTier or res makes
        /// later Serialize, CompareTo, GetHashCode and ToString calls throw.
        /// </summary>
        public DssQueryRepositoryPropertiesRspV2_SR(string defaultTier, bool isImmutabilityAvailable, RcWithInnerError_SR res)
        {
            this.DefaultTier = defaultTier;
            this.IsImmutabilityAvailable = isImmutabilityAvailable;
            this.Res = res;
        }

        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            // The string goes between double quotes with no escaping, so a quote inside the value
            // could not be told from the closing one. Such values are rejected here. The leading
            // '<' has already been written when this throws, so the writer is left holding a
            // partial record.
            if (this.DefaultTier.Contains("\"")) throw new Exception("serializer cannot serialize strings with double quotes (\") member name=DefaultTier val=" + this.DefaultTier);
            s.Write("<\"" + this.DefaultTier + "\">");                        
            // The bool is sent as the hex digit 1 or 0.
            s.Write(String.Format("<{0:X}>", this.IsImmutabilityAvailable ? 1 : 0));            
            // No separator is written between fields, because every field and nested record is
            // delimited by its own brackets.
            Res.Serialize(s);
            s.Write(">");
        }

        /// <summary>
        /// Returns false, having consumed one character, when the first character equals
        /// containerEndChar; a list reader uses this to detect its closing mark. When the stream is
        /// at its end, Read leaves tmp[0] as '\0', which fails the '&lt;' check and throws.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] tmp = new char[2];

            s.Read(tmp, 0, 1);
            if (tmp[0] == containerEndChar) return false;
            if (tmp[0] != '<') throw new FormatException("class serialization does not start with '<'");

            // The fields are read in the same order Serialize writes them. '*' is passed as the
            // end character because a field is never absent inside a record.
            String DefaultTier_ = "";
            BaseSerializable.DeserializeString(s, '*', out DefaultTier_);
            DefaultTier = DefaultTier_;
            
            bool IsImmutabilityAvailable_ = false;
            BaseSerializable.DeserializeBool(s, '*', out IsImmutabilityAvailable_);
            IsImmutabilityAvailable = IsImmutabilityAvailable_;
            
            // The bool result of the nested Deserialize is ignored. It could only be false if the
            // next character were '*'.
            RcWithInnerError_SR Res_ = new RcWithInnerError_SR();
            Res_.Deserialize(s, '*');
            Res = Res_;

            // The closing '>' must follow the last field directly. Any extra field in the stream
            // lands here and throws a FormatException.
            s.Read(tmp, 0, 1);
            if (tmp[0] != '>') throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        /// <summary>
        /// Entry point for a top-level record. It throws if the first character is '*', since there
        /// is no enclosing container to end.
        /// </summary>
        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*')) throw new FormatException("main class deserialization failed");
        }

        /// <summary>
        /// The argument is cast to this type, so an object of another type raises
        /// InvalidCastException, and a null argument fails on the first member access. Fields are
        /// compared in declaration order. The string comparison is culture-sensitive, and for the
        /// bool false sorts before true.
        /// </summary>
        public override int CompareTo(object o)
        {
            int res;
            DssQueryRepositoryPropertiesRspV2_SR to = (DssQueryRepositoryPropertiesRspV2_SR)o;
            
            res = this.DefaultTier.CompareTo(to.DefaultTier);
            if (res != 0) return res;            
            
            res = this.IsImmutabilityAvailable.CompareTo(to.IsImmutabilityAvailable);
            if (res != 0) return res;            
            
            res = this.Res.CompareTo(to.Res);
            if (res != 0) return res;                        
            
            return 0;
        }

        /// <summary>
        /// The exact runtime type must match, so an instance of a derived class is never equal to
        /// this one. This check also guarantees that the cast inside CompareTo succeeds.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((obj == null) || !this.GetType().Equals(obj.GetType()))
            {
                return false;
            }
            else
            {
                return CompareTo(obj) == 0;
            }
        }

        /// <summary>
        /// The member hashes are summed, so objects that are equal under CompareTo hash alike. A
        /// sum ignores field order, which means two objects with values swapped between fields can
        /// collide.
        /// </summary>
        public override int GetHashCode()
        {
            return 0 + DefaultTier.GetHashCode() + IsImmutabilityAvailable.GetHashCode() + Res.GetHashCode();
        }

        /// <summary>
        /// This is a readable form, not the wire format: strings are unquoted and bools print as
        /// True or False. For example, a record with DefaultTier "hot" prints as
        /// &lt;DefaultTier=hot IsImmutabilityAvailable=True Res=... &gt;.
        /// </summary>
        public override string ToString()
        {
            StringBuilder buf = new StringBuilder();

            buf.Append("<");
            buf.Append("DefaultTier="); buf.Append(this.DefaultTier.ToString()); buf.Append(" ");
            buf.Append("IsImmutabilityAvailable="); buf.Append(this.IsImmutabilityAvailable.ToString()); buf.Append(" ");
            buf.Append("Res="); buf.Append(this.Res.ToString()); buf.Append(" ");
            buf.Append(">");

            return buf.ToString();
        }

        /// <summary>
        /// Res is filled in place through its own SetRandom, so the existing Res instance is kept
        /// rather than replaced.
        /// </summary>
        public override void SetRandom(System.Random rand)
        {
            this.DefaultTier = RandomString(rand);             
            this.IsImmutabilityAvailable = rand.Next(0, 1) == 0 ? false : true;             
            Res.SetRandom(rand);              
        }
    }

    /// <summary>
    /// On the wire this is &lt;Key record&lt;hex expiry&gt;&gt;. For example, an expiry of 1000 ms
    /// is written as &lt;3E8&gt; after the Key's record.
    /// </summary>
    public class DssRepositoryLockObjectReq_SR : BaseSerializable
    {
        public RepPath_SR Key{ get; protected set; }
        public UInt64 LockExpiryTimeUtcMsSinceEpoch{ get; protected set; }

        public DssRepositoryLockObjectReq_SR()
        {
            this.Key = new RepPath_SR();
            this.LockExpiryTimeUtcMsSinceEpoch = 0;
        }

        public DssRepositoryLockObjectReq_SR(RepPath_SR key, UInt64 lockExpiryTimeUtcMsSinceEpoch)
        {
            this.Key = key;
            this.LockExpiryTimeUtcMsSinceEpoch = lockExpiryTimeUtcMsSinceEpoch;
        }

        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            Key.Serialize(s);            
            // {0:X} gives uppercase hex with no prefix or padding, so 1000 becomes 3E8 and 0
            // becomes 0.
            s.Write(String.Format("<{0:X}>", this.LockExpiryTimeUtcMsSinceEpoch));
            s.Write(">");
        }

        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] tmp = new char[2];

            s.Read(tmp, 0, 1);
            if (tmp[0] == containerEndChar) return false;
            if (tmp[0] != '<') throw new FormatException("class serialization does not start with '<'");

            RepPath_SR Key_ = new RepPath_SR();
            Key_.Deserialize(s, '*');
            Key = Key_;
            
            UInt64 LockExpiryTimeUtcMsSinceEpoch_ = 0;
            // This reads the hex field back into a UInt64 and must come after the Key record,
            // mirroring the order in Serialize.
            BaseSerializable.DeserializeUlong(s, '*', out LockExpiryTimeUtcMsSinceEpoch_);
            LockExpiryTimeUtcMsSinceEpoch = LockExpiryTimeUtcMsSinceEpoch_;

            s.Read(tmp, 0, 1);
            if (tmp[0] != '>') throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*')) throw new FormatException("main class deserialization failed");
        }

        /// <summary>
        /// Key decides the order first, and the expiry value only breaks ties between equal keys.
        /// </summary>
        public override int CompareTo(object o)
        {
            int res;
            DssRepositoryLockObjectReq_SR to = (DssRepositoryLockObjectReq_SR)o;
            
            res = this.Key.CompareTo(to.Key);
            if (res != 0) return res;            
            
            res = this.LockExpiryTimeUtcMsSinceEpoch.CompareTo(to.LockExpiryTimeUtcMsSinceEpoch);
            if (res != 0) return res;                        
            
            return 0;
        }

        public override bool Equals(object obj)
        {
            if ((obj == null) || !this.GetType().Equals(obj.GetType()))
            {
                return false;
            }
            else
            {
                return CompareTo(obj) == 0;
            }
        }

        /// <summary>
        /// The sum of the two field hashes matches the field-wise equality used by Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return 0 + Key.GetHashCode() + LockExpiryTimeUtcMsSinceEpoch.GetHashCode();
        }

        /// <summary>
        /// The expiry prints in decimal here, unlike its hex wire form: 1000 shows as 1000, not
        /// 3E8.
        /// </summary>
        public override string ToString()
        {
            StringBuilder buf = new StringBuilder();

            buf.Append("<");
            buf.Append("Key="); buf.Append(this.Key.ToString()); buf.Append(" ");
            buf.Append("LockExpiryTimeUtcMsSinceEpoch="); buf.Append(this.LockExpiryTimeUtcMsSinceEpoch.ToString()); buf.Append(" ");
            buf.Append(">");

            return buf.ToString();
        }

        /// <summary>
        /// Key is randomized in place, while the expiry is replaced outright.
        /// </summary>
        public override void SetRandom(System.Random rand)
        {
            Key.SetRandom(rand);              
            LockExpiryTimeUtcMsSinceEpoch = NextUInt64(rand);            
        }
    }

    /// <summary>
    /// The layout is the same as DssRepositoryLockObjectReq_SR plus a trailing &lt;0&gt;/&lt;1&gt;
    /// flag. A reader of the shorter record given this data would find '&lt;' where it expects the
    /// closing '&gt;', and would throw.
    /// </summary>
    public class DssRepositoryLockObjectReqV2_SR : BaseSerializable
    {
        public RepPath_SR Key{ get; protected set; }
        public UInt64 LockExpiryTimeUtcMsSinceEpoch{ get; protected set; }
        public bool ShouldCheckExistingLockDate{ get; protected set; }

        public DssRepositoryLockObjectReqV2_SR()
        {
            this.Key = new RepPath_SR();
            this.LockExpiryTimeUtcMsSinceEpoch = 0;
            this.ShouldCheckExistingLockDate = false;
        }

        public DssRepositoryLockObjectReqV2_SR(RepPath_SR key, UInt64 lockExpiryTimeUtcMsSinceEpoch, bool shouldCheckExistingLockDate)
        {
            this.Key = key;
            this.LockExpiryTimeUtcMsSinceEpoch = lockExpiryTimeUtcMsSinceEpoch;
            this.ShouldCheckExistingLockDate = shouldCheckExistingLockDate;
        }

        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            Key.Serialize(s);            
            s.Write(String.Format("<{0:X}>", this.LockExpiryTimeUtcMsSinceEpoch));            
            // The flag comes last, after the expiry, and Deserialize reads it in the same
            // position.
            s.Write(String.Format("<{0:X}>", this.ShouldCheckExistingLockDate ? 1 : 0));
            s.Write(">");
        }

        /// <summary>
        /// Mirrors Serialize: the Key record, then the hex expiry, then the bool flag, then the
        /// closing '&gt;'.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] tmp = new char[2];

            s.Read(tmp, 0, 1);
            if (tmp[0] == containerEndChar) return false;
            if (tmp[0] != '<') throw new FormatException("class serialization does not start with '<'");

            RepPath_SR Key_ = new RepPath_SR();
            Key_.Deserialize(s, '*');
            Key = Key_;
            
            UInt64 LockExpiryTimeUtcMsSinceEpoch_ = 0;
            BaseSerializable.DeserializeUlong(s, '*', out LockExpiryTimeUtcMsSinceEpoch_);
            LockExpiryTimeUtcMsSinceEpoch = LockExpiryTimeUtcMsSinceEpoch_;
            
            bool ShouldCheckExistingLockDate_ = false;
            BaseSerializable.DeserializeBool(s, '*', out ShouldCheckExistingLockDate_);
            ShouldCheckExistingLockDate = ShouldCheckExistingLockDate_;

            s.Read(tmp, 0, 1);
            if (tmp[0] != '>') throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*')) throw new FormatException("main class deserialization failed");
        }

        /// <summary>
        /// Key is compared first, then expiry, then the flag, with false ordered before true.
        /// </summary>
        public override int CompareTo(object o)
        {
            int res;
            DssRepositoryLockObjectReqV2_SR to = (DssRepositoryLockObjectReqV2_SR)o;
            
            res = this.Key.CompareTo(to.Key);
            if (res != 0) return res;            
            
            res = this.LockExpiryTimeUtcMsSinceEpoch.CompareTo(to.LockExpiryTimeUtcMsSinceEpoch);
            if (res != 0) return res;            
            
            res = this.ShouldCheckExistingLockDate.CompareTo(to.ShouldCheckExistingLockDate);
            if (res != 0) return res;                        
            
            return 0;
        }

        public override bool Equals(object obj)
        {
            if ((obj == null) || !this.GetType().Equals(obj.GetType()))
            {
                return false;
            }
            else
            {
                return CompareTo(obj) == 0;
            }
        }

        /// <summary>
        /// The flag's hash is added into the same order-insensitive sum as the other fields.
        /// </summary>
        public override int GetHashCode()
        {
            return 0 + Key.GetHashCode() + LockExpiryTimeUtcMsSinceEpoch.GetHashCode() + ShouldCheckExistingLockDate.GetHashCode();
        }

        public override string ToString()
        {
            StringBuilder buf = new StringBuilder();

            buf.Append("<");
            buf.Append("Key="); buf.Append(this.Key.ToString()); buf.Append(" ");
            buf.Append("LockExpiryTimeUtcMsSinceEpoch="); buf.Append(this.LockExpiryTimeUtcMsSinceEpoch.ToString()); buf.Append(" ");
            buf.Append("ShouldCheckExistingLockDate="); buf.Append(this.ShouldCheckExistingLockDate.ToString()); buf.Append(" ");
            buf.Append(">");

            return buf.ToString();
        }

        /// <summary>
        /// Key is randomized in place, and the two scalar fields are replaced.
        /// </summary>
        public override void SetRandom(System.Random rand)
        {
            Key.SetRandom(rand);              
            LockExpiryTimeUtcMsSinceEpoch = NextUInt64(rand);              
            ShouldCheckExistingLockDate = rand.Next(0, 1) == 0 ? false : true;             
        }
    }

    /// <summary>
    /// The wire form is a record holding one quoted string. For example, Tier "hot" is written as
    /// &lt;&lt;"hot"&gt;&gt;.
    /// </summary>
    public class DssChangeTierParams_SR : BaseSerializable
    {
        public string Tier{ get; protected set; }

        public DssChangeTierParams_SR()
        {
            this.Tier = "";
        }

        public DssChangeTierParams_SR(string tier)
        {
            this.Tier = tier;
        }

        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            // Tier is rejected if it contains a quote, for the same unescaped-string reason as in
            // the response type. The leading '<' is already written when this throws.
            if (this.Tier.Contains("\"")) throw new Exception("serializer cannot serialize strings with double quotes (\") member name=Tier val=" + this.Tier);
            s.Write("<\"" + this.Tier + "\">");            
            s.Write(">");
        }

        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] tmp = new char[2];

            s.Read(tmp, 0, 1);
            if (tmp[0] == containerEndChar) return false;
            if (tmp[0] != '<') throw new FormatException("class serialization does not start with '<'");

            // Only one field sits between the brackets, so the closing '>' is expected right after
            // the string.
            String Tier_ = "";
            BaseSerializable.DeserializeString(s, '*', out Tier_);
            Tier = Tier_;
            
            s.Read(tmp, 0, 1);
            if (tmp[0] != '>') throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*')) throw new FormatException("main class deserialization failed");
        }

        /// <summary>
        /// The comparison is a culture-sensitive string CompareTo, and Equals relies on it
        /// returning 0.
        /// </summary>
        public override int CompareTo(object o)
        {
            int res;
            DssChangeTierParams_SR to = (DssChangeTierParams_SR)o;
            
            res = this.Tier.CompareTo(to.Tier);
            if (res != 0) return res;                        
            
            return 0;
        }

        public override bool Equals(object obj)
        {
            if ((obj == null) || !this.GetType().Equals(obj.GetType()))
            {
                return false;
            }
            else
            {
                return CompareTo(obj) == 0;
            }
        }

        /// <summary>
        /// Equal Tier strings give equal hashes, which keeps GetHashCode consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return 0 + Tier.GetHashCode();
        }

        public override string ToString()
        {
            StringBuilder buf = new StringBuilder();

            buf.Append("<");
            buf.Append("Tier="); buf.Append(this.Tier.ToString()); buf.Append(" ");
            buf.Append(">");

            return buf.ToString();
        }

        /// <summary>
        /// Replaces Tier with a string produced by the base class helper.
        /// </summary>
        public override void SetRandom(System.Random rand)
        {
            this.Tier = RandomString(rand);             
        }
    }

    /// <summary>
    /// The wire form is a record holding one hex number. For example, 4096 is written as
    /// &lt;&lt;1000&gt;&gt;.
    /// </summary>
    public class DssLockVolumeBackupParams_SR : BaseSerializable
    {
        public UInt64 LockExpiryTimeUtcMsSinceEpoch{ get; protected set; }

        public DssLockVolumeBackupParams_SR()
        {
            this.LockExpiryTimeUtcMsSinceEpoch = 0;
        }

        public DssLockVolumeBackupParams_SR(UInt64 lockExpiryTimeUtcMsSinceEpoch)
        {
            this.LockExpiryTimeUtcMsSinceEpoch = lockExpiryTimeUtcMsSinceEpoch;
        }

        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            // 4096 formats as 1000 in hex, giving the inner field <1000>.
            s.Write(String.Format("<{0:X}>", this.LockExpiryTimeUtcMsSinceEpoch));
            s.Write(">");
        }

        /// <summary>
        /// Reads the one hex field and then requires the closing '&gt;'.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] tmp = new char[2];

            s.Read(tmp, 0, 1);
            if (tmp[0] == containerEndChar) return false;
            if (tmp[0] != '<') throw new FormatException("class serialization does not start with '<'");

            UInt64 LockExpiryTimeUtcMsSinceEpoch_ = 0;
            BaseSerializable.DeserializeUlong(s, '*', out LockExpiryTimeUtcMsSinceEpoch_);
            LockExpiryTimeUtcMsSinceEpoch = LockExpiryTimeUtcMsSinceEpoch_;

            s.Read(tmp, 0, 1);
            if (tmp[0] != '>') throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*')) throw new FormatException("main class deserialization failed");
        }

        /// <summary>
        /// Ordering is by the numeric value of the expiry alone.
        /// </summary>
        public override int CompareTo(object o)
        {
            int res;
            DssLockVolumeBackupParams_SR to = (DssLockVolumeBackupParams_SR)o;
            
            res = this.LockExpiryTimeUtcMsSinceEpoch.CompareTo(to.LockExpiryTimeUtcMsSinceEpoch);
            if (res != 0) return res;                        
            
            return 0;
        }

        public override bool Equals(object obj)
        {
            if ((obj == null) || !this.GetType().Equals(obj.GetType()))
            {
                return false;
            }
            else
            {
                return CompareTo(obj) == 0;
            }
        }

        public override int GetHashCode()
        {
            return 0 + LockExpiryTimeUtcMsSinceEpoch.GetHashCode();
        }

        public override string ToString()
        {
            StringBuilder buf = new StringBuilder();

            buf.Append("<");
            buf.Append("LockExpiryTimeUtcMsSinceEpoch="); buf.Append(this.LockExpiryTimeUtcMsSinceEpoch.ToString()); buf.Append(" ");
            buf.Append(">");

            return buf.ToString();
        }

        public override void SetRandom(System.Random rand)
        {
            LockExpiryTimeUtcMsSinceEpoch = NextUInt64(rand);            
        }
    }

    /// <summary>
    /// Both members are optional, and each is preceded on the wire by a &lt;0&gt;/&lt;1&gt;
    /// presence flag. For example, only LockVolumeBackupParams set to 16 is written as
    /// &lt;&lt;0&gt;&lt;1&gt;&lt;&lt;10&gt;&gt;&gt;.
    /// </summary>
    public class DssStartDomOperationParams_SR : BaseSerializable
    {
        public DssChangeTierParams_SR ChangeTierParams { get; protected set; }
        public DssLockVolumeBackupParams_SR LockVolumeBackupParams { get; protected set; }

        /// <summary>
        /// Both members start as null, so a default instance serializes as
        /// &lt;&lt;0&gt;&lt;0&gt;&gt;.
        /// </summary>
        public DssStartDomOperationParams_SR()
        {
            this.ChangeTierParams = null;
            this.LockVolumeBackupParams = null;
        }

        public DssStartDomOperationParams_SR(DssChangeTierParams_SR changeTierParams, DssLockVolumeBackupParams_SR lockVolumeBackupParams)
        {
            this.ChangeTierParams = changeTierParams;
            this.LockVolumeBackupParams = lockVolumeBackupParams;
        }

        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            // The flag tells the reader whether a nested record follows. When the flag is 0,
            // nothing else is written for that member.
            int notNull = ChangeTierParams == null ? 0 : 1;
            s.Write(String.Format("<{0:X}>", notNull));
            if (notNull == 1) ChangeTierParams.Serialize(s);
            
            notNull = LockVolumeBackupParams == null ? 0 : 1;
            s.Write(String.Format("<{0:X}>", notNull));
            if (notNull == 1) LockVolumeBackupParams.Serialize(s);

            s.Write(">");
        }

        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] tmp = new char[2];

            s.Read(tmp, 0, 1);
            if (tmp[0] == containerEndChar) return false;
            if (tmp[0] != '<') throw new FormatException("class serialization does not start with '<'");

            // The flag is read as an int, and any nonzero value is treated as present, so the
            // nested record is then expected next.
            int notNull;
            BaseSerializable.DeserializeInt(s, '*', out notNull);
            if (notNull != 0)
            {
                ChangeTierParams = new DssChangeTierParams_SR();
                DssChangeTierParams_SR ChangeTierParams_ = new DssChangeTierParams_SR();
                ChangeTierParams_.Deserialize(s, '*');
                ChangeTierParams = ChangeTierParams_;
            }
            
            // The second flag is read only after the first member's record, if any, has been fully
            // consumed.
            BaseSerializable.DeserializeInt(s, '*', out notNull);
            if (notNull != 0)
            {
                LockVolumeBackupParams = new DssLockVolumeBackupParams_SR();
                DssLockVolumeBackupParams_SR LockVolumeBackupParams_ = new DssLockVolumeBackupParams_SR();
                LockVolumeBackupParams_.Deserialize(s, '*');
                LockVolumeBackupParams = LockVolumeBackupParams_;
            }

            s.Read(tmp, 0, 1);
            if (tmp[0] != '>') throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*')) throw new FormatException("main class deserialization failed");
        }

        /// <summary>
        /// A present member sorts before an absent one: for this set and other null,
        /// false.CompareTo(true) gives -1. Only when both are present are the nested records
        /// compared.
        /// </summary>
        public override int CompareTo(object o)
        {
            int res;
            DssStartDomOperationParams_SR to = (DssStartDomOperationParams_SR)o;
            bool l = ChangeTierParams == null;
            bool r = to.ChangeTierParams == null;
            int nc = l.CompareTo(r);
            if (nc != 0) return nc;
            if (l == false)
            {
                res = this.ChangeTierParams.CompareTo(to.ChangeTierParams);
                if (res != 0) return res;
            }
            
            l = LockVolumeBackupParams == null;
            r = to.LockVolumeBackupParams == null;
            nc = l.CompareTo(r);
            if (nc != 0) return nc;
            // Both LockVolumeBackupParams are null at this point, and everything before matched,
            // so the objects are equal.
            if (l == true) return 0;
            res = this.LockVolumeBackupParams.CompareTo(to.LockVolumeBackupParams);
            if (res != 0) return res;            
            
            return 0;
        }

        public override bool Equals(object obj)
        {
            if ((obj == null) || !this.GetType().Equals(obj.GetType()))
            {
                return false;
            }
            else
            {
                return CompareTo(obj) == 0;
            }
        }

        /// <summary>
        /// An absent member contributes 0 to the sum, matching CompareTo, which treats two absent
        /// members as equal.
        /// </summary>
        public override int GetHashCode()
        {
            return 0 + (ChangeTierParams == null ? 0 : ChangeTierParams.GetHashCode()) + (LockVolumeBackupParams == null ? 0 : LockVolumeBackupParams.GetHashCode());
        }

        /// <summary>
        /// An absent member prints as NA. For example: &lt;ChangeTierParams=NA
        /// LockVolumeBackupParams=&lt;LockExpiryTimeUtcMsSinceEpoch=16 &gt; &gt;.
        /// </summary>
        public override string ToString()
        {
            StringBuilder buf = new StringBuilder();

            buf.Append("<");
            buf.Append("ChangeTierParams="); if (ChangeTierParams == null) buf.Append("NA"); else buf.Append(this.ChangeTierParams.ToString()); buf.Append(" ");
            buf.Append("LockVolumeBackupParams="); if (LockVolumeBackupParams == null) buf.Append("NA"); else buf.Append(this.LockVolumeBackupParams.ToString()); buf.Append(" ");
            buf.Append(">");

            return buf.ToString();
        }

        /// <summary>
        /// Each member independently becomes present with a randomly generated record or becomes
        /// null, on the parity of a random int.
        /// </summary>
        public override void SetRandom(System.Random rand)
        {
            if (rand.Next(0, int.MaxValue) % 2 != 0)
            {
                ChangeTierParams = new DssChangeTierParams_SR(); 
                ChangeTierParams.SetRandom(rand);
            } else {
                ChangeTierParams = null;
            }
            
            if (rand.Next(0, int.MaxValue) % 2 != 0)
            {
                LockVolumeBackupParams = new DssLockVolumeBackupParams_SR(); 
                LockVolumeBackupParams.SetRandom(rand);
            } else {
                LockVolumeBackupParams = null;
            }
        }
    }

    /// <summary>
    /// On the wire this is &lt;&lt;hex id&gt;&lt;hex type&gt;DomPath record&lt;hex pool
    /// id&gt;params record&gt;. Unlike the members inside the params record, the params record
    /// itself is always written.
    /// </summary>
    public class DssStartDomOperationReq_SR : BaseSerializable
    {
        public UInt64 OperationId{ get; protected set; }
        public DssDomOperationType_SR OperationType{ get; protected set; }
        public RepPath_SR DomPath{ get; protected set; }
        public UInt64 DataPoolIdentifier{ get; protected set; }
        public DssStartDomOperationParams_SR OperationParams{ get; protected set; }

        /// <summary>
        /// A default instance has CHANGE_TIER as its type, and params with both members null.
        /// </summary>
        public DssStartDomOperationReq_SR()
        {
            this.OperationId = 0;
            this.OperationType = DssDomOperationType_SR.CHANGE_TIER;
            this.DomPath = new RepPath_SR();
            this.DataPoolIdentifier = 0;
            this.OperationParams = new DssStartDomOperationParams_SR();
        }

        public DssStartDomOperationReq_SR(UInt64 operationId, DssDomOperationType_SR operationType, RepPath_SR domPath, UInt64 dataPoolIdentifier, DssStartDomOperationParams_SR operationParams)
        {
            this.OperationId = operationId;
            this.OperationType = operationType;
            this.DomPath = domPath;
            this.DataPoolIdentifier = dataPoolIdentifier;
            this.OperationParams = operationParams;
        }

        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            s.Write(String.Format("<{0:X}>", this.OperationId));            
            // The enum is cast to int and written in hex, so CHANGE_TIER is sent as <0>.
            s.Write(String.Format("<{0:X}>", (int)this.OperationType) );
            DomPath.Serialize(s);            
            s.Write(String.Format("<{0:X}>", this.DataPoolIdentifier));
            OperationParams.Serialize(s);
            s.Write(">");
        }

        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] tmp = new char[2];

            s.Read(tmp, 0, 1);
            if (tmp[0] == containerEndChar) return false;
            if (tmp[0] != '<') throw new FormatException("class serialization does not start with '<'");

            UInt64 OperationId_ = 0;
            BaseSerializable.DeserializeUlong(s, '*', out OperationId_);
            OperationId = OperationId_;
            // The initial CHANGE_TIER value is only a placeholder for the out argument, which
            // DeserializeEnum assigns.
            DssDomOperationType_SR OperationType_ = DssDomOperationType_SR.CHANGE_TIER;
            BaseSerializable.DeserializeEnum(s, '*', out OperationType_);
            OperationType = OperationType_;
            
            RepPath_SR DomPath_ = new RepPath_SR();
            DomPath_.Deserialize(s, '*');
            DomPath = DomPath_;
            
            UInt64 DataPoolIdentifier_ = 0;
            BaseSerializable.DeserializeUlong(s, '*', out DataPoolIdentifier_);
            DataPoolIdentifier = DataPoolIdentifier_;
            
            // The params record carries no presence flag of its own, so a record must always be
            // present at this position.
            DssStartDomOperationParams_SR OperationParams_ = new DssStartDomOperationParams_SR();
            OperationParams_.Deserialize(s, '*');
            OperationParams = OperationParams_;

            s.Read(tmp, 0, 1);
            if (tmp[0] != '>') throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*')) throw new FormatException("main class deserialization failed");
        }

        /// <summary>
        /// The fields are compared in wire order. The enum comparison uses its underlying numeric
        /// value.
        /// </summary>
        public override int CompareTo(object o)
        {
            int res;
            DssStartDomOperationReq_SR to = (DssStartDomOperationReq_SR)o;
            
            res = this.OperationId.CompareTo(to.OperationId);
            if (res != 0) return res;            
            
            // The enum CompareTo orders CHANGE_TIER before LOCK_VOLUME_BACKUP because 0 is less
            // than 1.
            res = this.OperationType.CompareTo(to.OperationType);
            if (res != 0) return res;            
            
            res = this.DomPath.CompareTo(to.DomPath);
            if (res != 0) return res;            
            
            res = this.DataPoolIdentifier.CompareTo(to.DataPoolIdentifier);
            if (res != 0) return res;            
            
            res = this.OperationParams.CompareTo(to.OperationParams);
            if (res != 0) return res;                        
            
            return 0;
        }

        public override bool Equals(object obj)
        {
            if ((obj == null) || !this.GetType().Equals(obj.GetType()))
            {
                return false;
            }
            else
            {
                return CompareTo(obj) == 0;
            }
        }

        /// <summary>
        /// The five field hashes are summed, and the params hash is already null-aware.
        /// </summary>
        public override int GetHashCode()
        {
            return 0 + OperationId.GetHashCode() + OperationType.GetHashCode() + DomPath.GetHashCode() + DataPoolIdentifier.GetHashCode() + OperationParams.GetHashCode();
        }

        public override string ToString()
        {
            StringBuilder buf = new StringBuilder();

            buf.Append("<");
            buf.Append("OperationId="); buf.Append(this.OperationId.ToString()); buf.Append(" ");
            buf.Append("OperationType="); buf.Append(this.OperationType.ToString()); buf.Append(" ");
            buf.Append("DomPath="); buf.Append(this.DomPath.ToString()); buf.Append(" ");
            buf.Append("DataPoolIdentifier="); buf.Append(this.DataPoolIdentifier.ToString()); buf.Append(" ");
            buf.Append("OperationParams="); buf.Append(this.OperationParams.ToString()); buf.Append(" ");
            buf.Append(">");

            return buf.ToString();
        }

        /// <summary>
        /// DomPath and OperationParams are randomized in place, and the three scalar fields are
        /// replaced.
        /// </summary>
        public override void SetRandom(System.Random rand)
        {
            OperationId = NextUInt64(rand);             
            OperationType = (DssDomOperationType_SR)rand.Next(0, 100);            
            DomPath.SetRandom(rand);              
            DataPoolIdentifier = NextUInt64(rand);              
            OperationParams.SetRandom(rand);              
        }
    }

    /// <summary>
    /// The wire form is a record wrapping a bracketed list of hex values, with no count. For
    /// example, [1, 255] is written as &lt;[&lt;1&gt;&lt;FF&gt;]&gt;, and an empty list as
    /// &lt;[]&gt;.
    /// </summary>
    public class DssGetDomOperationStatusesReq_SR : BaseSerializable
    {
        public List<UInt64> OperationIds{ get; protected set; }

        public DssGetDomOperationStatusesReq_SR()
        {
            this.OperationIds = new List<UInt64>();
        }

        /// <summary>
        /// The given list is stored, not copied, so later changes made by the caller show up in
        /// this object.
        /// </summary>
        public DssGetDomOperationStatusesReq_SR(List<UInt64> operationIds)
        {
            this.OperationIds = operationIds;
        }

        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            s.Write("[");
            // Each element gets its own brackets. The reader finds the end from the ']' rather
            // than from a length.
            for (int i = 0; i < OperationIds.Count; i++) s.Write(String.Format("<{0:X}>", OperationIds[i]));
            s.Write("]");
            s.Write(">");
        }

        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] tmp = new char[2];

            s.Read(tmp, 0, 1);
            if (tmp[0] == containerEndChar) return false;
            if (tmp[0] != '<') throw new FormatException("class serialization does not start with '<'");

            // Deserialize appends to OperationIds, so it requires an empty list and throws
            // otherwise. Deserialize into a fresh instance.
            if (OperationIds.Count > 0) throw new FormatException("OperationIds is not empty");

            s.Read(tmp, 0, 1);
            if (tmp[0] != '[') throw new FormatException("List serialization does not start with '['");

            // ']' is passed as the end character, playing the role containerEndChar has in the
            // record readers. The loop stops on the first false result, and every true result
            // appends one value.
            bool ok = true;
            while (ok)
            {
                UInt64 v = 0;
                ok = BaseSerializable.DeserializeUlong(s, ']', out v);
                if (ok) OperationIds.Add(v);
            }

            // The ']' has been consumed by the loop's last call, so the next character must be the
            // record's closing '>'.
            s.Read(tmp, 0, 1);
            if (tmp[0] != '>') throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*')) throw new FormatException("main class deserialization failed");
        }

        /// <summary>
        /// A shorter list sorts first by the difference in counts: [5] against [1,2] gives 1 - 2 =
        /// -1. Lists of equal length are then compared element by element.
        /// </summary>
        public override int CompareTo(object o)
        {
            int res;
            DssGetDomOperationStatusesReq_SR to = (DssGetDomOperationStatusesReq_SR)o;
            if (this.OperationIds.Count != to.OperationIds.Count) return this.OperationIds.Count - to.OperationIds.Count;
            for (int i = 0; i < OperationIds.Count; i++)
            {
                res = this.OperationIds[i].CompareTo(to.OperationIds[i]);
                if (res != 0) return res;
            }
            return 0;
        }

        public override bool Equals(object obj)
        {
            if ((obj == null) || !this.GetType().Equals(obj.GetType()))
            {
                return false;
            }
            else
            {
                return CompareTo(obj) == 0;
            }
        }

        /// <summary>
        /// The hash depends on order: for element hashes a then b, h = a*31 + b. The same values in
        /// a different order usually hash differently, which matches the ordered comparison.
        /// </summary>
        public override int GetHashCode()
        {
            int h = 0;
            for (int i = 0; i < OperationIds.Count; i++) h = h * 31 + OperationIds[i].GetHashCode();
            return h;
        }

        /// <summary>
        /// Values print in decimal, each followed by a space. For example, [1, 255] prints as
        /// &lt;OperationIds=[1 255 ] &gt;.
        /// </summary>
        public override string ToString()
        {
            StringBuilder buf = new StringBuilder();

            buf.Append("<");
            buf.Append("OperationIds="); buf.Append("[");
            for (int i = 0; i < OperationIds.Count; i++)
            {
                buf.Append(OperationIds[i].ToString() + " ");
            } 
            buf.Append("]"); buf.Append(" ");
            buf.Append(">");

            return buf.ToString();
        }

        /// <summary>
        /// Appends between 0 and 999 random values to whatever the list already holds, rather than
        /// replacing its contents.
        /// </summary>
        public override void SetRandom(System.Random rand)
        {
            int len = rand.Next(0, 1000);
            for (int i = 0; i < len; i++)
            {
                UInt64 r = 0; r = NextUInt64(rand);
                OperationIds.Add(r);
            }
        }
    }

    /// <summary>
    /// On the wire this is &lt;Status record&lt;hex processed&gt;&lt;hex total&gt;&gt;. For
    /// example, 3 of 10 items gives ...&lt;3&gt;&lt;A&gt;&gt; after the Status record.
    /// </summary>
    public class DomOperationStatus_SR : BaseSerializable
    {
        public RcWithInnerError_SR Status{ get; protected set; }
        public UInt64 ProcessedItems{ get; protected set; }
        public UInt64 TotalItems{ get; protected set; }

        public DomOperationStatus_SR()
        {
            this.Status = new RcWithInnerError_SR();
            this.ProcessedItems = 0;
            this.TotalItems = 0;
        }

        public DomOperationStatus_SR(RcWithInnerError_SR status, UInt64 processedItems, UInt64 totalItems)
        {
            this.Status = status;
            this.ProcessedItems = processedItems;
            this.TotalItems = totalItems;
        }

        /// <summary>
        /// Status is written first, and Deserialize reads it first. The two counters follow in the
        /// same order.
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            Status.Serialize(s);            
            s.Write(String.Format("<{0:X}>", this.ProcessedItems));            
            s.Write(String.Format("<{0:X}>", this.TotalItems));
            s.Write(">");
        }

        /// <summary>
        /// Mirrors Serialize: the Status record, then the processed count, then the total count,
        /// then the closing '&gt;'.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] tmp = new char[2];

            s.Read(tmp, 0, 1);
            if (tmp[0] == containerEndChar) return false;
            if (tmp[0] != '<') throw new FormatException("class serialization does not start with '<'");

            RcWithInnerError_SR Status_ = new RcWithInnerError_SR();
            Status_.Deserialize(s, '*');
            Status = Status_;
            
            UInt64 ProcessedItems_ = 0;
            BaseSerializable.DeserializeUlong(s, '*', out ProcessedItems_);
            ProcessedItems = ProcessedItems_;
            
            UInt64 TotalItems_ = 0;
            BaseSerializable.DeserializeUlong(s, '*', out TotalItems_);
            TotalItems = TotalItems_;

            s.Read(tmp, 0, 1);
            if (tmp[0] != '>') throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*')) throw new FormatException("main class deserialization failed");
        }

        /// <summary>
        /// Status decides the order first, then the processed count, then the total.
        /// </summary>
        public override int CompareTo(object o)
        {
            int res;
            DomOperationStatus_SR to = (DomOperationStatus_SR)o;
            
            res = this.Status.CompareTo(to.Status);
            if (res != 0) return res;            
            
            res = this.ProcessedItems.CompareTo(to.ProcessedItems);
            if (res != 0) return res;            
            
            res = this.TotalItems.CompareTo(to.TotalItems);
            if (res != 0) return res;                        
            
            return 0;
        }

        public override bool Equals(object obj)
        {
            if ((obj == null) || !this.GetType().Equals(obj.GetType()))
            {
                return false;
            }
            else
            {
                return CompareTo(obj) == 0;
            }
        }

        /// <summary>
        /// The sum of the three field hashes keeps GetHashCode consistent with the field-wise
        /// Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return 0 + Status.GetHashCode() + ProcessedItems.GetHashCode() + TotalItems.GetHashCode();
        }

        /// <summary>
        /// The counters print in decimal, so 10 items shows as TotalItems=10, not A.
        /// </summary>
        public override string ToString()
        {
            StringBuilder buf = new StringBuilder();

            buf.Append("<");
            buf.Append("Status="); buf.Append(this.Status.ToString()); buf.Append(" ");
            buf.Append("ProcessedItems="); buf.Append(this.ProcessedItems.ToString()); buf.Append(" ");
            buf.Append("TotalItems="); buf.Append(this.TotalItems.ToString()); buf.Append(" ");
            buf.Append(">");

            return buf.ToString();
        }

        /// <summary>
        /// Status is randomized in place, and both counters are replaced. No relation between
        /// processed and total is enforced.
        /// </summary>
        public override void SetRandom(System.Random rand)
        {
            Status.SetRandom(rand);              
            ProcessedItems = NextUInt64(rand);              
            TotalItems = NextUInt64(rand);              
        }
    }
}
