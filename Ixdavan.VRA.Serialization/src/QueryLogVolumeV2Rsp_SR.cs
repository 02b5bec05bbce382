/*
 * Wraps a single VolumeStatusV2_SR and gives it the BaseSerializable behaviour: text
 * serialization, parsing, ordering, equality, hashing, display and random filling. Each of these
 * delegates to the wrapped value. On the wire, the value's own text sits inside one extra pair of
 * angle brackets, so Serialize and the two-argument Deserialize must stay mirror images. The
 * one-argument Deserialize is the entry point for a top-level object and treats '*' as the end
 * marker.
 */
using System;
using System.Text;
using System.IO;

namespace Ixdavan.VRA.Serialization
{
    public class QueryLogVolumeV2Rsp_SR : BaseSerializable
    {
        public VolumeStatusV2_SR VolumeStatus { get; protected set; }

        public QueryLogVolumeV2Rsp_SR()
        {
            // The parameterless constructor creates an empty status so Serialize, CompareTo and
            // SetRandom can call into VolumeStatus directly; the other constructor stores whatever
            // it is given, null included.
            VolumeStatus = new VolumeStatusV2_SR();
        }
        public QueryLogVolumeV2Rsp_SR(VolumeStatusV2_SR volumeStatus)
        {
            VolumeStatus = volumeStatus;
        }
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            VolumeStatus.Serialize(s);
            s.Write(">");
        }
        //
        // This function deserializes. It handles a first character of 
        // containerEndChar by returning false - telling its caller 
        // there is no more to de-serialize in this container.
        // 
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] cbuf = new char[2];
            s.Read(cbuf, 0, 1);
            if (cbuf[0] == containerEndChar)
                return false;

            if (cbuf[0] != '<')
                throw new FormatException("class serialization does not start with '<'");

            VolumeStatusV2_SR VolumeStatus = new VolumeStatusV2_SR();
            // The nested value gets '*' as its end character and consumes its own bracketed text;
            // only the outer closing '>' is left for the check below.
            VolumeStatus.Deserialize(s, '*');
            this.VolumeStatus = VolumeStatus;
            s.Read(cbuf, 0, 1);
            if (cbuf[0] != '>')
                throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            // A false result means the first character read was '*', so there is nothing to read,
            // and for a top-level object that is an error.
            if (!Deserialize(s, '*'))
                throw new FormatException("main class deserialization failed");
        }

        public override int CompareTo(object o)
        {
            int comp;
            // The cast throws for an object of another type; Equals checks the exact runtime type
            // first, so through Equals this cast always succeeds.
            QueryLogVolumeV2Rsp_SR x = (QueryLogVolumeV2Rsp_SR)o;

            comp = VolumeStatus.CompareTo(x.VolumeStatus);
            if (comp != 0)
                return comp;

            return 0;
        }

        public override bool Equals(object obj)
        {
            // The runtime types must match exactly, so a subclass instance never equals a base
            // instance even when the data is the same.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            return CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            int hash = 0;
            hash += VolumeStatus.GetHashCode();
            return hash;
        }

        public override string ToString()
        {
            StringBuilder s = new StringBuilder();
            s.Append("<");
            s.Append("VolumeStatus=");
            s.Append(VolumeStatus.ToString());
            s.Append(" ");
            s.Append(">");
            return s.ToString();
        }

        public override void SetRandom(Random rand)
        {
            VolumeStatus.SetRandom(rand);
        }
    }
}
