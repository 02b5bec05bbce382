/*
 * Pairs a repository item type with a repository path and converts them to and from bracketed
 * text. The type is written as its integer value in hex, followed by the path's own block.
 * Deserialize must read the type before the path to match Serialize. CompareTo orders by type and
 * then by path, and Equals builds on it.
 */
namespace Ixdavan.VRA.Serialization
{
    using System.IO;
    using System.Text;

    public class DssRepositoryIsExistReq_SR : BaseSerializable
    {
        public RepItemType_SR Type { get; protected set; }
        public RepPath_SR Path { get; protected set; }


        public DssRepositoryIsExistReq_SR()
        {
            // The default is the enum value 0, whether or not the enum names a member with that
            // value.
            Type = (RepItemType_SR)0;
            Path = new RepPath_SR();
        }

        public DssRepositoryIsExistReq_SR(RepItemType_SR type, RepPath_SR path)
        {
            Type = type;
            Path = path;
        }

        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            // The enum is written as its integer value in hex, so a value of 12 becomes "<C>";
            // Deserialize reads it back with DeserializeEnum.
            s.Write(string.Format("<{0:X}>", (int)Type));
            Path.Serialize(s);
            s.Write(">");
        }

        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] readBuffer = new char[2];

            // The caller's end marker in place of "<" returns false with nothing changed; any
            // other character throws.
            s.Read(readBuffer, 0, 1); // opening
            if (readBuffer[0] == containerEndChar)
                return false;
            else if (readBuffer[0] != '<')
                throw new System.FormatException("class serialization does not start with '<'");

            #region Initialize class members

            // Type
            RepItemType_SR c_Type = (RepItemType_SR)0;
            // The type is read before the path, mirroring Serialize. The type is assigned before
            // the path is parsed, so a bad path leaves the new type in place.
            DeserializeEnum<RepItemType_SR>(s, '*', out c_Type);
            Type = c_Type;
            // Path
            RepPath_SR c_Path = new RepPath_SR();
            c_Path.Deserialize(s, '*');
            Path = c_Path;


            #endregion

            // The closing ">" must follow the path block directly.
            s.Read(readBuffer, 0, 1); // closing
            if (readBuffer[0] != '>')
                throw new System.FormatException("class serialization does not end with '>'");


            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*'))
                throw new System.FormatException("main class deserialization failed");
        }

        public override int CompareTo(object o)
        {
            int cmp;
            DssRepositoryIsExistReq_SR other = (DssRepositoryIsExistReq_SR)o;

            // Enum comparison uses the underlying values, so a type with a lower value sorts first
            // whatever the paths are.
            cmp = Type.CompareTo(other.Type);
            if (cmp != 0) return cmp;
            cmp = Path.CompareTo(other.Path);
            if (cmp != 0) return cmp;

            return 0;
        }

        public override bool Equals(object obj)
        {
            if ((obj == null) || GetType() != obj.GetType())
                return false;
            // A subclass instance never equals a base instance, because the runtime types must
            // match.
            return CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            return 0
                + Type.GetHashCode() + Path.GetHashCode();
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("<");
            // Enum.ToString prints the member name, or the bare number when the value is not a
            // defined member.
            sb.Append("Type="); sb.Append(Type.ToString()); sb.Append(" ");
            sb.Append("Path="); sb.Append(Path.ToString()); sb.Append(" ");
            sb.Append(">");

            return sb.ToString();
        }

        public override void SetRandom(System.Random rand)
        {
            // The values 0 to 99 are cast without checking, so the type may not be a defined
            // member of the enum.
            Type = (RepItemType_SR)rand.Next(0, 100);
            Path.SetRandom(rand);
        }
    }
}
