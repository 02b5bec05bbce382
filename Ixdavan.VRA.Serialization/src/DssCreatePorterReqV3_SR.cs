/*
 * Holds a porter id, source and target endpoint parameters and action parameters, and converts
 * them to and from bracketed text. Serialize emits the id as hex and then lets each nested object
 * write its own block. The two-argument Deserialize must consume the members in exactly that
 * order. CompareTo, Equals, GetHashCode, ToString and SetRandom each visit the same four members.
 */
namespace Ixdavan.VRA.Serialization
{
    using System.IO;
    using System.Text;

    public class DssCreatePorterReqV3_SR : BaseSerializable
    {
        /// <summary>
        /// The setters are protected, so outside a subclass these values change only through a
        /// constructor, Deserialize or SetRandom.
        /// </summary>
        public ulong PorterId { get; protected set; }
        public DssPorterEndpointParamsV3_SR SourceParams { get; protected set; }
        public DssPorterEndpointParamsV3_SR TargetParams { get; protected set; }
        public PorterActionParams_SR ActionParams { get; protected set; }


        /// <summary>
        /// The nested members start as new default objects rather than null; the id starts at 0.
        /// </summary>
        public DssCreatePorterReqV3_SR()
        {
            PorterId = 0L;
            SourceParams = new DssPorterEndpointParamsV3_SR();
            TargetParams = new DssPorterEndpointParamsV3_SR();
            ActionParams = new PorterActionParams_SR();
        }

        public DssCreatePorterReqV3_SR(ulong porterId, DssPorterEndpointParamsV3_SR sourceParams, DssPorterEndpointParamsV3_SR targetParams, PorterActionParams_SR actionParams)
        {
            PorterId = porterId;
            SourceParams = sourceParams;
            TargetParams = targetParams;
            ActionParams = actionParams;
        }

        public override void Serialize(StreamWriter s)
        {
            // The output is "<", then "<hex id>", then the source, target and action blocks, then
            // ">". Id 26, for example, begins "<<1A>".
            s.Write("<");
            s.Write(string.Format("<{0:X}>", PorterId));
            SourceParams.Serialize(s);
            TargetParams.Serialize(s);
            ActionParams.Serialize(s);
            s.Write(">");
        }

        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] readBuffer = new char[2];

            // Returning false on the end marker lets a caller detect that no object follows. Any
            // other character except "<" throws a FormatException.
            s.Read(readBuffer, 0, 1); // opening
            if (readBuffer[0] == containerEndChar)
                return false;
            else if (readBuffer[0] != '<')
                throw new System.FormatException("class serialization does not start with '<'");

            #region Initialize class members

            // PorterId
            ulong c_PorterId = 0L;
            // The read order must mirror Serialize: id, source, target, action. Reordering either
            // side misaligns every later member.
            DeserializeUlong(s, '*', out c_PorterId);
            PorterId = c_PorterId;
            // SourceParams
            DssPorterEndpointParamsV3_SR c_SourceParams = new DssPorterEndpointParamsV3_SR();
            c_SourceParams.Deserialize(s, '*');
            SourceParams = c_SourceParams;
            // TargetParams
            DssPorterEndpointParamsV3_SR c_TargetParams = new DssPorterEndpointParamsV3_SR();
            c_TargetParams.Deserialize(s, '*');
            TargetParams = c_TargetParams;
            // ActionParams
            PorterActionParams_SR c_ActionParams = new PorterActionParams_SR();
            c_ActionParams.Deserialize(s, '*');
            ActionParams = c_ActionParams;


            #endregion

            // The next character after the action block has to be ">"; leftover text inside the
            // block throws here.
            s.Read(readBuffer, 0, 1); // closing
            if (readBuffer[0] != '>')
                throw new System.FormatException("class serialization does not end with '>'");


            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            // A false result from the inner call, meaning the first character was '*', is turned
            // into a FormatException.
            if (!Deserialize(s, '*'))
                throw new System.FormatException("main class deserialization failed");
        }

        public override int CompareTo(object o)
        {
            int cmp;
            // The cast throws InvalidCastException for another type. A null argument passes the
            // cast and then fails at other.PorterId.
            DssCreatePorterReqV3_SR other = (DssCreatePorterReqV3_SR)o;

            // Members are compared lexicographically, so endpoints and action matter only when the
            // ids are equal.
            cmp = PorterId.CompareTo(other.PorterId);
            if (cmp != 0) return cmp;
            cmp = SourceParams.CompareTo(other.SourceParams);
            if (cmp != 0) return cmp;
            cmp = TargetParams.CompareTo(other.TargetParams);
            if (cmp != 0) return cmp;
            cmp = ActionParams.CompareTo(other.ActionParams);
            if (cmp != 0) return cmp;

            return 0;
        }

        public override bool Equals(object obj)
        {
            if ((obj == null) || GetType() != obj.GetType())
                return false;
            return CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            // The members' hashes are added, so identical source and target values that are
            // swapped produce the same sum.
            return 0
                + PorterId.GetHashCode() + SourceParams.GetHashCode() + TargetParams.GetHashCode() + ActionParams.GetHashCode();
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("<");
            sb.Append("PorterId="); sb.Append(PorterId.ToString()); sb.Append(" ");
            sb.Append("SourceParams="); sb.Append(SourceParams.ToString()); sb.Append(" ");
            sb.Append("TargetParams="); sb.Append(TargetParams.ToString()); sb.Append(" ");
            sb.Append("ActionParams="); sb.Append(ActionParams.ToString()); sb.Append(" ");
            sb.Append(">");

            return sb.ToString();
        }

        public override void SetRandom(System.Random rand)
        {
            // The existing nested objects are randomized in place rather than replaced.
            PorterId = NextUInt64(rand);
            SourceParams.SetRandom(rand);
            TargetParams.SetRandom(rand);
            ActionParams.SetRandom(rand);
        }
    }
}
