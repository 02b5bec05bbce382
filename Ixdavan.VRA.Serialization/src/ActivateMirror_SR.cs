/*
 * Wraps one mirror identifier and turns it into bracketed hex text on a stream and back. Serialize
 * and the bool-returning Deserialize mirror each other, and the parameterless Deserialize adds the
 * top-level check. Equals and GetHashCode reuse the identifier that CompareTo orders by.
 */
using System;
namespace Ixdavan.VRA.Serialization
{
    public class ActivateMirror_SR : BaseSerializable
    {
        // Constructor
        public ActivateMirror_SR()
        {
            MirrorIdentifier = 0;
        }

        /// <summary>
        /// Constructor.
        /// Initializes all fields.
        /// </summary>
        public ActivateMirror_SR(ulong mirrorIdentifier)
        {
            MirrorIdentifier = mirrorIdentifier;
        }

        public ulong MirrorIdentifier { get; protected set; }


        public override void Serialize(System.IO.StreamWriter s)
        {

            s.Write("<");

            // Uppercase hex: identifier 4096 serializes as "<<1000>>".
            s.Write(string.Format("<{0:X}>", MirrorIdentifier));

            s.Write(">");
        
        }

        public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
        {

            char[] buf = new char[2];

            s.Read(buf, 0, 1);
            // Seeing the caller's end character rather than '<' reports that no object is left,
            // which is how an enclosing list stops its loop.
            if (buf[0] == containerEndChar)
            {
                return false;
            }

            if (buf[0] != '<')
            {
                throw new System.FormatException("class serialization does not start with '<'");
            }

            ulong mirrorIdentifier0 = new System.Int64();

            BaseSerializable.DeserializeUlong(s, '*', out mirrorIdentifier0);   

            this.MirrorIdentifier = (ulong)mirrorIdentifier0;

            s.Read(buf, 0, 1);
            if (buf[0] != '>')
            {
                throw new System.FormatException("class serialization does not end with '>'");
            }

            return true;
        }

        public override void Deserialize(System.IO.StreamReader s)
        {

            // Passes '*' as the end character, so a stream that starts with '*' makes the inner
            // call return false, and this method then throws FormatException.
            if (!Deserialize(s, '*'))
            {
                throw new System.FormatException("main class deserialization failed");
            }

        }

        public override int CompareTo(object o)
        {
            int tmpReturn = 0;

            ActivateMirror_SR obj = (ActivateMirror_SR)o;

            tmpReturn = MirrorIdentifier.CompareTo(obj.MirrorIdentifier);
            if (tmpReturn != 0)
            {
                return tmpReturn;
            }

            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) return false;

            return this.CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            int tmpHashCode = 0;

            // Only the identifier feeds the hash, matching the only field that CompareTo, and
            // therefore Equals, looks at.
            tmpHashCode += MirrorIdentifier.GetHashCode();

            return tmpHashCode;
        }

        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            builder.Append("<");

            builder.Append("MirrorIdentifier=");
            // Decimal here versus hex in Serialize: 4096 prints as "MirrorIdentifier=4096 ".
            builder.Append((this.MirrorIdentifier == null ? "null" : this.MirrorIdentifier.ToString()));
            builder.Append(" ");

            builder.Append(">");

            return builder.ToString();
        }

        public override void SetRandom(System.Random rand)
        {
            // Overwrites the identifier with a random full-range value.
            MirrorIdentifier = BaseSerializable.NextUInt64(rand);

        }
    }
}
