/*
 * Describes one tweak by a name, a type string and a dynamic flag, and converts it to and from the
 * angle-bracket text form. It appears either alone or as an element of the V2 tweak list response.
 * Serialize writes the two strings as quoted tokens and the flag as 1 or 0, and Deserialize reads
 * them back in that order. CompareTo orders by name, then by type, then by flag, and Equals relies
 * on it.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    public class TweakMetadataV2_SR : BaseSerializable
    {
        public string TweakName { get; protected set; }
        public string TweakType { get; protected set; }
        public bool IsDynamic { get; protected set; }

        /// <summary>
        /// Empty strings instead of null let a default instance pass the quote checks and be
        /// serialized.
        /// </summary>
        public TweakMetadataV2_SR()
        {
            this.TweakName = "";
            this.TweakType = "";
            this.IsDynamic = false;
        }

        public TweakMetadataV2_SR(
            string tweakName,
            string tweakType,
            bool isDynamic)
        {
            this.TweakName = tweakName;
            this.TweakType = tweakType;
            this.IsDynamic = isDynamic;
        }

        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<");
            // Quotes delimit string tokens on the wire, so a name containing one is refused before
            // it is written. The outer '<' has already been written by then.
            if (this.TweakName.Contains("\"")) throw new Exception("serializer cannot serialize strings with double quotes (\") member name=TweakName val=" + this.TweakName);
            s.Write("<\"" + TweakName + "\">");
            if (this.TweakType.Contains("\"")) throw new Exception("serializer cannot serialize strings with double quotes (\") member name=TweakType val=" + this.TweakType);
            s.Write("<\"" + TweakType + "\">");
            // For name "x", type "int" and IsDynamic true, the whole record is <<"x"><"int"><1>>.
            s.Write("<{0:X}>", IsDynamic ? 1 : 0);
            s.Write(">");
        }

        /// <summary>
        /// Inside a list the end character is ']', so reading ']' here returns false and ends the
        /// list. At top level the end character is '*'. Any other first character except '&lt;' is
        /// a format error.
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
            bool IsDynamicDeserializeBool;
            DeserializeBool(s, '*', out IsDynamicDeserializeBool);
            this.IsDynamic = IsDynamicDeserializeBool;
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
            TweakMetadataV2_SR other = (TweakMetadataV2_SR)o;
            // String.CompareTo uses a culture-sensitive comparison under the current culture, so
            // ordering by name can differ from a plain character-code order.
            val = TweakName.CompareTo(other.TweakName); if (val != 0) return val;
            val = TweakType.CompareTo(other.TweakType); if (val != 0) return val;
            // When the names and types match, false sorts before true.
            val = IsDynamic.CompareTo(other.IsDynamic); if (val != 0) return val;

            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType()) return false;
            return CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            return 0
                + this.TweakName.GetHashCode()
                + this.TweakType.GetHashCode()
                + IsDynamic.GetHashCode()
            ;
        }

        public override string ToString()
        {
            StringBuilder s = new StringBuilder();
            s.Append("<");
            s.Append("TweakName="); s.Append(TweakName.ToString()); s.Append(" ");
            s.Append("TweakType="); s.Append(TweakType.ToString()); s.Append(" ");
            s.Append("IsDynamic="); s.Append(IsDynamic.ToString()); s.Append(" ");
            s.Append(">");
            return s.ToString();
        }

        /// <summary>
        /// Each string comes from RandomString. The flag comes from Random.Next(0, 2), which yields
        /// 0 or 1.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            this.TweakName = RandomString(rand);
            this.TweakType = RandomString(rand);
            this.IsDynamic = rand.Next(0, 2) != 0;
        }
    } // TweakMetadataV2_SR
} // namespace Ixdavan.VRA.Serialization
