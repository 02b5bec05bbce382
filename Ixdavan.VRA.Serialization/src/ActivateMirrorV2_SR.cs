/*
 * Carries a mirror identifier plus an optional owner identifier and converts them to and from
 * bracketed hex text on a stream. The optional value is written behind a presence flag, and
 * Deserialize reads that flag to decide whether a value follows, so the two methods must keep the
 * same field order. CompareTo orders by identifier, then by presence, then by the optional value,
 * and Equals and GetHashCode follow the same fields.
 */
using System;
namespace Ixdavan.VRA.Serialization
{
    public class ActivateMirrorV2_SR : BaseSerializable
    {
        // Constructor
        public ActivateMirrorV2_SR()
        {
            MirrorIdentifier = 0;
            // Null marks the owner as absent, and Serialize then writes only a zero flag for it.
            OwningVraIdentifierOnBitmapHandover = null;
        }

        /// <summary>
        /// Constructor.
        /// Initializes all fields.
        /// </summary>
        public ActivateMirrorV2_SR(ulong mirrorIdentifier, ulong? owningVraIdentifierOnBitmapHandover)
        {
            MirrorIdentifier = mirrorIdentifier;
            OwningVraIdentifierOnBitmapHandover = owningVraIdentifierOnBitmapHandover;
        }

        public ulong MirrorIdentifier { get; protected set; }

        public ulong? OwningVraIdentifierOnBitmapHandover { get; protected set; }


        public override void Serialize(System.IO.StreamWriter s)
        {

            s.Write("<");

            s.Write(string.Format("<{0:X}>", MirrorIdentifier));

            // A presence flag precedes the optional value: mirror 3 with owner 26 serializes as
            // "<<3><1><1A>>", and with no owner as "<<3><0>>".
            int hasValue = (OwningVraIdentifierOnBitmapHandover == null) ? 0 : 1;
            s.Write(string.Format("<{0:X}>", hasValue));
            if (hasValue != 0)
            {
                s.Write(string.Format("<{0:X}>", OwningVraIdentifierOnBitmapHandover));
            }
            s.Write(">");
        
        }

        /// <summary>
        /// Reads one object written by Serialize. containerEndChar is the closing character of an
        /// enclosing list or map, and finding it instead of '&lt;' returns false without reading
        /// further.
        /// </summary>
        public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
        {

            char[] buf = new char[2];

            s.Read(buf, 0, 1);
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

            int hasValue = 0;
            BaseSerializable.DeserializeInt(s, '*', out hasValue);
            // Any nonzero flag means a value follows. Zero leaves the property at whatever it held
            // before, which is null only on a freshly constructed object.
            if (hasValue != 0)
            {
                this.OwningVraIdentifierOnBitmapHandover = 0;

                ulong owningVraIdentifierOnBitmapHandover0 = new System.Int64();

                BaseSerializable.DeserializeUlong(s, '*', out owningVraIdentifierOnBitmapHandover0);   

                this.OwningVraIdentifierOnBitmapHandover = (ulong)owningVraIdentifierOnBitmapHandover0;

            }

            s.Read(buf, 0, 1);
            if (buf[0] != '>')
            {
                throw new System.FormatException("class serialization does not end with '>'");
            }

            return true;
        }

        public override void Deserialize(System.IO.StreamReader s)
        {

            if (!Deserialize(s, '*'))
            {
                throw new System.FormatException("main class deserialization failed");
            }

        }

        public override int CompareTo(object o)
        {
            int tmpReturn = 0;

            ActivateMirrorV2_SR obj = (ActivateMirrorV2_SR)o;

            // The identifier decides first, and the optional owner is only consulted when the
            // identifiers match.
            tmpReturn = MirrorIdentifier.CompareTo(obj.MirrorIdentifier);
            if (tmpReturn != 0)
            {
                return tmpReturn;
            }

            bool isNull0 = (OwningVraIdentifierOnBitmapHandover == null);

            bool isNull1 = (obj.OwningVraIdentifierOnBitmapHandover == null);

            // False sorts before true, so an object with an owner value orders ahead of one
            // without: owner 5 against null gives false.CompareTo(true), which is negative.
            int compareBool = isNull0.CompareTo(isNull1);
            if (compareBool != 0)
            {
                return compareBool;
            }
            // Both absent counts as equal here, so .Value is only read when both sides have a
            // value.
            if (isNull0)
            {
                return 0;
            }

            tmpReturn = OwningVraIdentifierOnBitmapHandover.Value.CompareTo(obj.OwningVraIdentifierOnBitmapHandover.Value);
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

            tmpHashCode += MirrorIdentifier.GetHashCode();
            // A null nullable hashes to zero, so an absent owner adds nothing to the sum.
            tmpHashCode += OwningVraIdentifierOnBitmapHandover.GetHashCode();

            return tmpHashCode;
        }

        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            builder.Append("<");

            builder.Append("MirrorIdentifier=");
            builder.Append((this.MirrorIdentifier == null ? "null" : this.MirrorIdentifier.ToString()));
            builder.Append(" ");

            builder.Append("OwningVraIdentifierOnBitmapHandover=");
            if (OwningVraIdentifierOnBitmapHandover == null)
            {
                builder.Append("NA");
            }
            else
            {
            builder.Append((this.OwningVraIdentifierOnBitmapHandover == null ? "null" : this.OwningVraIdentifierOnBitmapHandover.ToString()));
            }
            builder.Append(" ");

            builder.Append(">");

            return builder.ToString();
        }

        public override void SetRandom(System.Random rand)
        {
            MirrorIdentifier = BaseSerializable.NextUInt64(rand);

            // Picks presence with roughly even odds from the parity of a non-negative random int,
            // so both flag values get produced.
            if ((rand.Next(0, int.MaxValue) % 2) != 0)
            {
                OwningVraIdentifierOnBitmapHandover = 0;
                OwningVraIdentifierOnBitmapHandover = BaseSerializable.NextUInt64(rand);
            }
            else
            {
                OwningVraIdentifierOnBitmapHandover = null;
            }

        }
    }
}
