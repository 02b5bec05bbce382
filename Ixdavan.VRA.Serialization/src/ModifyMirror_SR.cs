/*
 * Pairs a mirror id with a MirrorSettings_SR and converts them to and from text, writing the id as
 * "<hex>" followed immediately by the settings' own serialized form, all inside '<' and '>'.
 * Reading follows the same order and ends with a check for '>'. Ordering, equality and hashing use
 * the id first and then the settings' own CompareTo and GetHashCode.
 */
using System;
using System.IO;
using System.Text;
namespace Ixdavan.VRA.Serialization
{
    public class ModifyMirror_SR : BaseSerializable
    {
        public UInt64 MirrorIdentifier { get; protected set; }
        public MirrorSettings_SR MirrorSettings { get; protected set; }
        public ModifyMirror_SR()
        {
            this.MirrorIdentifier = 0;
            // The default settings object keeps serializing, comparing and hashing a freshly built
            // instance free of nulls.
            this.MirrorSettings = new MirrorSettings_SR();
        }
        public ModifyMirror_SR(UInt64 mirrorIdentifier, MirrorSettings_SR mirrorSettings)
        {
            this.MirrorIdentifier = mirrorIdentifier;
            // The settings object is stored by reference, so the caller and this object share it.
            this.MirrorSettings = mirrorSettings;
        }
        public override void Serialize(StreamWriter s) 
        {
            s.Write("<"); // container start
            s.Write(String.Format("<{0:X}>", this.MirrorIdentifier));
            // The settings' text is written between the id field and the outer '>' with nothing in
            // between.
            this.MirrorSettings.Serialize(s);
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
            // Reading fills a new settings object, which then replaces the one made by the
            // constructor.
            MirrorSettings_SR tmpMirrorSettings = new MirrorSettings_SR();
            // The settings read their own fields with '*' as the end mark.
            tmpMirrorSettings.Deserialize(s, '*');
            MirrorSettings = tmpMirrorSettings;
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
            var other = (ModifyMirror_SR)o;
            ret = MirrorIdentifier.CompareTo(other.MirrorIdentifier);
            if (ret != 0)
            {
                return ret;
            }
            // Reached only when the ids are equal; the settings then decide the order.
            ret = MirrorSettings.CompareTo(other.MirrorSettings);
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
                // Adding the settings' hash means equal settings must also hash equal for Equals
                // and GetHashCode to stay consistent.
                hashCode +=  MirrorSettings.GetHashCode();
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
            retVal.Append("MirrorSettings=");
            retVal.Append(MirrorSettings.ToString());
            retVal.Append(" ");
            retVal.Append(">");
            return retVal.ToString();   
        }
        public override void SetRandom(System.Random rand)
        {
            MirrorIdentifier = BaseSerializable.NextUInt64(rand);
            // Keeps the same settings object and randomizes its contents.
            MirrorSettings.SetRandom(rand);
        }

    }
}
