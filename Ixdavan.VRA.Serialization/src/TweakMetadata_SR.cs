/*
 * Describes one tweak by a name and a type string, and converts it to and from the angle-bracket
 * text form, either alone or as an element of the tweak list response. Serialize writes both
 * strings as quoted tokens, and Deserialize reads them back in the same order between the outer
 * brackets. CompareTo orders by name and then by type, and Equals relies on it.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    public class TweakMetadata_SR : BaseSerializable
    {
        public string TweakName { get; protected set; }
        public string TweakType { get; protected set; }

        /// <summary>
        /// Starting from empty strings keeps the quote checks and CompareTo working on a default
        /// instance.
        /// </summary>
        public TweakMetadata_SR()
        {
            this.TweakName = "";
            this.TweakType = "";
        }

        public TweakMetadata_SR(
            string tweakName,
            string tweakType)
        {
            this.TweakName = tweakName;
            this.TweakType = tweakType;
        }

        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<");
            // Each string is wrapped in double quotes, so one containing a quote cannot be
            // represented and is refused with an exception.
            if (this.TweakName.Contains("\"")) throw new Exception("serializer cannot serialize strings with double quotes (\") member name=TweakName val=" + this.TweakName);
            s.Write("<\"" + TweakName + "\">");
            if (this.TweakType.Contains("\"")) throw new Exception("serializer cannot serialize strings with double quotes (\") member name=TweakType val=" + this.TweakType);
            // For name "x" and type "int", the whole record is <<"x"><"int">>.
            s.Write("<\"" + TweakType + "\">");
            s.Write(">");
        }

        /// <summary>
        /// When the first character equals containerEndChar, such as the ']' that closes a list, it
        /// is consumed and false is returned. Otherwise '&lt;', two string tokens and '&gt;' must
        /// follow in that order.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] state = new char[2];
            s.Read(state, 0, 1);
            if (state[0] == containerEndChar) return false;
            if (state[0] != '<') throw new FormatException("class serialization does not start with '<'");

            string TweakNameDeserializeString;
            DeserializeString(s, '*', out TweakNameDeserializeString);
            this.TweakName = TweakNameDeserializeString;
            string TweakTypeDeserializeString;
            DeserializeString(s, '*', out TweakTypeDeserializeString);
            this.TweakType = TweakTypeDeserializeString;
            s.Read(state, 0, 1);
            if (state[0] != '>') throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*')) throw new FormatException("main class deserialization failed");
        }

        public override int CompareTo(object o)
        {
            int val;
            TweakMetadata_SR other = (TweakMetadata_SR)o;
            // The name decides first, using the culture-sensitive String.CompareTo. The type is
            // compared only when the names compare as equal.
            val = TweakName.CompareTo(other.TweakName); if (val != 0) return val;
            val = TweakType.CompareTo(other.TweakType); if (val != 0) return val;

            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType()) return false;
            return CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            // Adds the hashes of the two strings. Both must be non-null, as in Serialize.
            return 0
                + this.TweakName.GetHashCode()
                + this.TweakType.GetHashCode()
            ;
        }

        public override string ToString()
        {
            StringBuilder s = new StringBuilder();
            s.Append("<");
            s.Append("TweakName="); s.Append(TweakName.ToString()); s.Append(" ");
            s.Append("TweakType="); s.Append(TweakType.ToString()); s.Append(" ");
            s.Append(">");
            return s.ToString();
        }

        public override void SetRandom(Random rand)
        {
            this.TweakName = RandomString(rand);
            this.TweakType = RandomString(rand);
        }
    } // TweakMetadata_SR
} // namespace Ixdavan.VRA.Serialization
