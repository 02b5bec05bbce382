/*
 * Describes one mirror: a 64-bit identifier, a nested settings object, an optional
 * protected-volume identifier, optional disk location parameters, a flag and an owner identifier
 * string. It uses the same bracketed hexadecimal text form as the other serializable types.
 * Serialize writes the fields in declaration order, with nested objects as their own bracketed
 * blocks and each optional field as a 0/1 presence flag followed by the value only when the flag
 * is 1. Deserialize reads them back in exactly that order. CompareTo orders over the same fields,
 * Equals relies on it, and SetRandom builds instances that leave each optional field null about
 * half the time.
 */
using System;
using System.Text;
using System.IO;

namespace Ixdavan.VRA.Serialization
{
    public class MirrorInfoV2_SR : BaseSerializable
    {
        public ulong MirrorIdentifier { get; protected set; }
        public MirrorSettingsV2_SR MirrorSettingsV2 { get; protected set; }
        public ulong? ProtectedVolumeIdentifier { get; protected set; }
        public DiskLocationParams_SR Dlp { get; protected set; }
        public bool IsRdm { get; protected set; }
        public string OwnersIdentifierGuid { get; protected set; }

        /// <summary>
        /// Starts with a settings object and a non-null owner string, which Serialize, CompareTo,
        /// GetHashCode and SetRandom all call members on; both optional fields start null.
        /// </summary>
        public MirrorInfoV2_SR ()
        {
            MirrorIdentifier = 0;
            MirrorSettingsV2 = new MirrorSettingsV2_SR();
            ProtectedVolumeIdentifier = null;
            Dlp = null;
            IsRdm = false;
            OwnersIdentifierGuid = "";
        }

        public MirrorInfoV2_SR (ulong mirrorIdentifier, MirrorSettingsV2_SR mirrorSettingsV2, ulong? protectedVolumeIdentifier, DiskLocationParams_SR dlp, bool isRdm, string ownersIdentifierGuid)
        {
            MirrorIdentifier = mirrorIdentifier;
            MirrorSettingsV2 = mirrorSettingsV2;
            ProtectedVolumeIdentifier = protectedVolumeIdentifier;
            Dlp = dlp;
            IsRdm = isRdm;
            OwnersIdentifierGuid = ownersIdentifierGuid;
        }

        /// <summary>
        /// Example: identifier 255, no protected volume, no Dlp, IsRdm true and owner text abc give
        /// &lt;&lt;FF&gt;[settings block]&lt;0&gt;&lt;0&gt;&lt;1&gt;&lt;"abc"&gt;&gt;. With a
        /// protected volume of 16, the first &lt;0&gt; becomes &lt;1&gt;&lt;10&gt;.
        /// </summary>
        public override void Serialize (StreamWriter s)
        {
            s.Write('<');
            s.Write(string.Format("<{0:X}>", MirrorIdentifier));
            MirrorSettingsV2.Serialize(s);
            int bIsValid;
            // bIsValid is reused for both optional fields: 1 writes the flag and then the value, 0
            // writes only the flag.
            bIsValid = (ProtectedVolumeIdentifier != null) ? 1 : 0;
            s.Write(string.Format("<{0:X}>", bIsValid));
            if (bIsValid != 0)
            {
                s.Write(string.Format("<{0:X}>", ProtectedVolumeIdentifier));
            }
            bIsValid = (Dlp != null) ? 1 : 0;
            s.Write(string.Format("<{0:X}>", bIsValid));
            if (bIsValid != 0)
            {
                Dlp.Serialize(s);
            }
            s.Write(string.Format("<{0:X}>", IsRdm ? 1 : 0));
            // Strings go between double quotes with no escaping, so a quote inside the value could
            // not be told apart from the closing one. Such a value throws here, after the earlier
            // fields have already been written to s.
            if (OwnersIdentifierGuid.Contains("\"")) throw new Exception("serializer cannot serialize strings with double quotes (\") member name=OwnersIdentifierGuid val=" + OwnersIdentifierGuid);
            s.Write("<\"" + OwnersIdentifierGuid + "\">");
            s.Write('>');
        }

        /// <summary>
        /// Reverses Serialize with the same container-end rule: a first character equal to
        /// containerEndChar returns false without touching any property, and anything but '&lt;'
        /// throws FormatException. The nested settings and location objects read their own blocks
        /// through their two-argument Deserialize, and each optional field is read only when its
        /// presence flag is nonzero.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] buf2 = new char[2];
            s.Read(buf2, 0, 1);
            if (buf2[0] == containerEndChar)
            {
                return false;
            }

            if (buf2[0] != '<') throw new FormatException("class serialization does not start with '<'");

            ulong MirrorIdentifier_l;
            DeserializeUlong(s, '*', out MirrorIdentifier_l);
            MirrorIdentifier = MirrorIdentifier_l;

            MirrorSettingsV2_SR MirrorSettingsV2_l = new MirrorSettingsV2_SR();
            MirrorSettingsV2_l.Deserialize(s, '*');
            MirrorSettingsV2 = MirrorSettingsV2_l;

            // The flag is read as an int. Nonzero means a hex value group follows; zero means
            // nothing follows for this field, and the next group is the Dlp flag.
            int ProtectedVolumeIdentifier_l_isValid;
            DeserializeInt(s, '*', out ProtectedVolumeIdentifier_l_isValid);
            if (ProtectedVolumeIdentifier_l_isValid != 0)
            {
                ProtectedVolumeIdentifier = new ulong();
                ulong ProtectedVolumeIdentifier_l;
                DeserializeUlong(s, '*', out ProtectedVolumeIdentifier_l);
                ProtectedVolumeIdentifier = ProtectedVolumeIdentifier_l;
            }

            int Dlp_l_isValid;
            DeserializeInt(s, '*', out Dlp_l_isValid);
            if (Dlp_l_isValid != 0)
            {
                Dlp = new DiskLocationParams_SR();
                DiskLocationParams_SR Dlp_l = new DiskLocationParams_SR();
                Dlp_l.Deserialize(s, '*');
                Dlp = Dlp_l;
            }

            bool IsRdm_l = false;
            DeserializeBool(s, '*', out IsRdm_l);
            IsRdm = IsRdm_l;

            string OwnersIdentifierGuid_l = "";
            DeserializeString(s, '*', out OwnersIdentifierGuid_l);
            OwnersIdentifierGuid = OwnersIdentifierGuid_l;

            s.Read(buf2, 0, 1);
            if (buf2[0] != '>') throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        /// <summary>
        /// Top-level read: a leading '*' makes the inner call return false, which becomes a
        /// FormatException.
        /// </summary>
        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }
            return;
        }

        /// <summary>
        /// Orders over the fields in declaration order and stops at the first difference. For an
        /// optional field, presence is compared first as bool null tests; the values are compared
        /// only when both sides have one.
        /// </summary>
        public override int CompareTo(object o)
        {
            int ret;

            MirrorInfoV2_SR b = (MirrorInfoV2_SR)o;


            ret = MirrorIdentifier.CompareTo(b.MirrorIdentifier);
            if (ret != 0)
            {
                return ret;
            }

            ret = MirrorSettingsV2.CompareTo(b.MirrorSettingsV2);
            if (ret != 0)
            {
                return ret;
            }

            bool ProtectedVolumeIdentifier_l_isNull = (this.ProtectedVolumeIdentifier == null);
            bool ProtectedVolumeIdentifier_r_isNull = (b.ProtectedVolumeIdentifier == null);

            // Since false sorts before true, a present value sorts before an absent one. Example:
            // this holds 5 and b is null, so false.CompareTo(true) gives -1 whatever the number
            // is.
            int ProtectedVolumeIdentifier_l_cmp = ProtectedVolumeIdentifier_l_isNull.CompareTo(ProtectedVolumeIdentifier_r_isNull);
            if (ProtectedVolumeIdentifier_l_cmp != 0)
            {
                return ProtectedVolumeIdentifier_l_cmp;
            }
            if (!ProtectedVolumeIdentifier_l_isNull)
            {
                ret = ProtectedVolumeIdentifier.Value.CompareTo(b.ProtectedVolumeIdentifier.Value);
                if (ret != 0)
                {
                    return ret;
                }
            }

            bool Dlp_l_isNull = (this.Dlp == null);
            bool Dlp_r_isNull = (b.Dlp == null);

            int Dlp_l_cmp = Dlp_l_isNull.CompareTo(Dlp_r_isNull);
            if (Dlp_l_cmp != 0)
            {
                return Dlp_l_cmp;
            }
            if (!Dlp_l_isNull)
            {
                ret = Dlp.CompareTo(b.Dlp);
                if (ret != 0)
                {
                    return ret;
                }
            }

            ret = IsRdm.CompareTo(b.IsRdm);
            if (ret != 0)
            {
                return ret;
            }

            // String.CompareTo compares by the current culture, so the order of two owner strings
            // can depend on culture settings.
            ret = OwnersIdentifierGuid.CompareTo(b.OwnersIdentifierGuid);
            if (ret != 0)
            {
                return ret;
            }

            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }
            else
            {
                return this.CompareTo(obj) == 0;
            }
        }

        /// <summary>
        /// A null ProtectedVolumeIdentifier adds the Nullable hash of 0, and a null Dlp adds 0
        /// explicitly, so objects equal under Equals still get equal sums.
        /// </summary>
        public override int GetHashCode()
        {
            int bits = 0;

            bits += MirrorIdentifier.GetHashCode();
            bits += MirrorSettingsV2.GetHashCode();
            bits += ProtectedVolumeIdentifier.GetHashCode();
            bits += (Dlp != null) ? Dlp.GetHashCode() : 0;
            bits += IsRdm.GetHashCode();
            bits += OwnersIdentifierGuid.GetHashCode();

            return bits;
        }

        /// <summary>
        /// Readable dump in decimal, with NA for a null optional field; nested objects appear
        /// through their own ToString.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append('<');
            sb.Append("MirrorIdentifier=");
            sb.Append(MirrorIdentifier.ToString());
            sb.Append(' ');
            sb.Append("MirrorSettingsV2=");
            sb.Append(MirrorSettingsV2.ToString());
            sb.Append(' ');
            sb.Append("ProtectedVolumeIdentifier=");
            if (ProtectedVolumeIdentifier == null)
            {
                sb.Append("NA");
            }
            else
            {
                sb.Append(ProtectedVolumeIdentifier.ToString());
            }
            sb.Append(' ');
            sb.Append("Dlp=");
            if (Dlp == null)
            {
                sb.Append("NA");
            }
            else
            {
                sb.Append(Dlp.ToString());
            }
            sb.Append(' ');
            sb.Append("IsRdm=");
            sb.Append(IsRdm.ToString());
            sb.Append(' ');
            sb.Append("OwnersIdentifierGuid=");
            sb.Append(OwnersIdentifierGuid.ToString());
            sb.Append(' ');
            sb.Append('>');
            return sb.ToString();
        }

        /// <summary>
        /// The settings object is randomised in place. Each optional field is present when
        /// rand.Next(0, Int32.MaxValue) is odd and null when it is even; a present Dlp is a new
        /// instance filled by its own SetRandom.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            MirrorIdentifier = NextUInt64(rand);

            MirrorSettingsV2.SetRandom(rand);

            int ResetProtectedVolumeIdentifier = rand.Next(0, Int32.MaxValue);
            if (ResetProtectedVolumeIdentifier % 2 != 0)
            {
                ProtectedVolumeIdentifier = new ulong();
                ProtectedVolumeIdentifier = NextUInt64(rand);
            }
            else
            {
                ProtectedVolumeIdentifier = null;
            }
            int ResetDlp = rand.Next(0, Int32.MaxValue);
            if (ResetDlp % 2 != 0)
            {
                Dlp = new DiskLocationParams_SR();
                Dlp.SetRandom(rand);
            }
            else
            {
                Dlp = null;
            }
            IsRdm = rand.Next(0,2) != 0;
            OwnersIdentifierGuid = RandomString(rand);
        }

    }
}
