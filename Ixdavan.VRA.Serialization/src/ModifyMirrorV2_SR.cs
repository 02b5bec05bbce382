/*
 * Pairs a mirror id with a MirrorSettingsV2_SR and converts them to and from text, placing the
 * settings' own serialized form between the id and the closing '>'. Deserialize reads the id,
 * builds a new settings object that reads its own text, and then expects '>'. CompareTo, Equals
 * and GetHashCode combine the id with the settings' own comparison and hash.
 */
using System;
using System.IO;
using System.Text;
namespace Ixdavan.VRA.Serialization
{
    public class ModifyMirrorV2_SR : BaseSerializable
    {
        public UInt64 MirrorIdentifier { get; protected set; }
        public MirrorSettingsV2_SR MirrorSettingsV2 { get; protected set; }
        public ModifyMirrorV2_SR()
        {
            this.MirrorIdentifier = 0;
            // Creating a settings object here means Serialize, CompareTo and GetHashCode never
            // find a null settings object on a freshly built instance.
            this.MirrorSettingsV2 = new MirrorSettingsV2_SR();
        }
        public ModifyMirrorV2_SR(UInt64 mirrorIdentifier, MirrorSettingsV2_SR mirrorSettingsV2)
        {
            this.MirrorIdentifier = mirrorIdentifier;
            // The settings object is kept by reference, so changes the caller makes to it show
            // here.
            this.MirrorSettingsV2 = mirrorSettingsV2;
        }
        public override void Serialize(StreamWriter s) 
        {
            s.Write("<"); // container start
            s.Write(String.Format("<{0:X}>", this.MirrorIdentifier));
            // Whatever the settings write follows the id's "<hex>" directly, with no separator.
            this.MirrorSettingsV2.Serialize(s);
            s.Write(">"); // container end
        }
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] arr = new char[2];
            s.Read(arr, 0, 1);
            if (arr[0] == containerEndChar)
            {
                return false;
            }
            if (arr[0] != '<') // '<'
            {
                throw new FormatException("class serialization does not start with '<'");
            }
            UInt64 tmpMirrorIdentifier = 0;
            DeserializeUlong(s, '*', out tmpMirrorIdentifier);
            MirrorIdentifier = tmpMirrorIdentifier;
            // A new settings object is filled rather than the existing one, so the object from the
            // constructor is replaced, not reused.
            MirrorSettingsV2_SR tmpMirrorSettingsV2 = new MirrorSettingsV2_SR();
            // The settings read their own text with '*' as the end mark, the same mark used at top
            // level.
            tmpMirrorSettingsV2.Deserialize(s, '*');
            MirrorSettingsV2 = tmpMirrorSettingsV2;
            s.Read(arr, 0, 1);
            if (arr[0] != '>') // '>'
            {
                throw new FormatException("class serialization does not end with '>'");
            }
            return true;
        }
        public override void Deserialize(StreamReader s)
        {
            if (!this.Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }
        }
        public override int CompareTo(object o)
        {
            int ret;
            var other = (ModifyMirrorV2_SR)o;
            ret = MirrorIdentifier.CompareTo(other.MirrorIdentifier);
            if (ret != 0)
            {
                return ret;
            }
            // The settings are compared only when the ids are equal, so the id decides the order
            // first.
            ret = MirrorSettingsV2.CompareTo(other.MirrorSettingsV2);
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

            return (this.CompareTo(obj) == 0);
        }
        public override int GetHashCode()
        {
            int hashCode = 0;
            unchecked
            {
                hashCode +=  MirrorIdentifier.GetHashCode();
                // The settings' hash is added to the total, so Equals and GetHashCode agree only
                // if equal settings also hash equal.
                hashCode +=  MirrorSettingsV2.GetHashCode();
            }
            return hashCode;
        }
        public override string ToString()
        {
            System.Text.StringBuilder retVal = new System.Text.StringBuilder();
            retVal.Append("<");
            retVal.Append("MirrorIdentifier=");
            retVal.Append(MirrorIdentifier.ToString());
            retVal.Append(" ");
            retVal.Append("MirrorSettingsV2=");
            retVal.Append(MirrorSettingsV2.ToString());
            retVal.Append(" ");
            retVal.Append(">");
            return retVal.ToString();   
        }
        public override void SetRandom(System.Random rand)
        {
            MirrorIdentifier = BaseSerializable.NextUInt64(rand);
            // Randomizes the existing settings object in place rather than replacing it.
            MirrorSettingsV2.SetRandom(rand);
        }

    }
}
