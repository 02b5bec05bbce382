/*
 * Wraps a single mirror identifier as a record and converts it to and from text of the form
 * <<hex>>. The hex field is the only content, so Deserialize accepts exactly an opening '<', one
 * number field and a closing '>'. Comparison, equality and hashing all reduce to the identifier.
 */
namespace Ixdavan.VRA.Serialization
{
    using System;
    using System.IO;
    using System.Text;


    public class GetBackupCbt_SR : BaseSerializable
    {
        public ulong MirrorIdentifier { get; protected set; }



        public GetBackupCbt_SR()
        {
            this.MirrorIdentifier = 0;
        }

        public GetBackupCbt_SR(ulong mirrorIdentifier)
        {
            this.MirrorIdentifier = mirrorIdentifier;
        }


        public override void Serialize(StreamWriter s)
        {
            s.Write(String.Format("<"));

            // The X format gives uppercase hex with no prefix or padding: 0 becomes <0> and 4096
            // becomes <1000>.
            s.Write(String.Format("<{0:X}>", this.MirrorIdentifier));

            s.Write(String.Format(">"));
        }


        /// <summary>
        /// Returns false only when the first character matches containerEndChar. A missing '&lt;'
        /// or '&gt;' throws FormatException instead.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] charBuf = new char[2];
            s.Read(charBuf, 0, 1);
            if (charBuf[0] == containerEndChar)
            {
                return false;
            }

            if (charBuf[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }

            ulong su_MirrorIdentifier = 0;
            BaseSerializable.DeserializeUlong(s, '*', out su_MirrorIdentifier);
            this.MirrorIdentifier = su_MirrorIdentifier;

            // charBuf keeps its earlier '<' if nothing can be read, so input that stops after the
            // number still fails here.
            s.Read(charBuf, 0, 1);
            if (charBuf[0] != '>')
            {
                throw new FormatException("class serialization does not end with '>'");
            }

            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }

        }


        public override int CompareTo(Object o)
        {
            GetBackupCbt_SR comp = (GetBackupCbt_SR)o;

            int ret;

            ret = this.MirrorIdentifier.CompareTo(comp.MirrorIdentifier);
            if (ret != 0)
            {
                return ret;
            }

            return 0;
        }

        /// <summary>
        /// Run-time types must match exactly, so an instance of a derived type never equals a base
        /// instance, even with the same identifier.
        /// </summary>
        public override bool Equals(Object obj)
        {
            //Check for null and compare run-time types.
            if ((obj == null) || this.GetType() != obj.GetType())
            {
                return false;
            }

            return this.CompareTo(obj) == 0;
        }

        /// <summary>
        /// Returns the identifier's own hash, so equal identifiers hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return 0
                + this.MirrorIdentifier.GetHashCode()
                ;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<");

            sb.Append("MirrorIdentifier=");
            sb.Append(this.MirrorIdentifier.ToString());

            sb.Append(" ");

            sb.Append(">");
            return sb.ToString();
        }

        public override void SetRandom(Random rand)
        {

            this.MirrorIdentifier = NextUInt64(rand);
        }


    } // class GetBackupCbt_SR
}
