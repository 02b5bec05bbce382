/*
 * Holds one pool identifier and moves it to and from a stream as hex between angle brackets; the
 * outer bracket pair marks the object and the inner pair marks the field. CompareTo orders by that
 * identifier, and Equals and GetHashCode are built on the same single value.
 */
using System;
namespace Ixdavan.VRA.Serialization
{
    public class DestroyGrainPool_SR : BaseSerializable
    {
        // Constructor
        public DestroyGrainPool_SR()
        {
            Id = 0;
        }

        /// <summary>
        /// Constructor.
        /// Initializes all fields.
        /// </summary>
        public DestroyGrainPool_SR(ulong id)
        {
            Id = id;
        }

        public ulong Id { get; protected set; }


        public override void Serialize(System.IO.StreamWriter s)
        {

            s.Write("<");

            // Identifier 42 is written as "<2A>", making the full output "<<2A>>".
            s.Write(string.Format("<{0:X}>", Id));

            s.Write(">");
        
        }

        public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
        {

            char[] buf = new char[2];

            s.Read(buf, 0, 1);
            // When the object is nested in a list or map, reading that container's closing
            // character here returns false, so the container knows it has ended.
            if (buf[0] == containerEndChar)
            {
                return false;
            }

            if (buf[0] != '<')
            {
                throw new System.FormatException("class serialization does not start with '<'");
            }

            ulong id0 = new System.Int64();

            BaseSerializable.DeserializeUlong(s, '*', out id0);   

            this.Id = (ulong)id0;

            s.Read(buf, 0, 1);
            if (buf[0] != '>')
            {
                throw new System.FormatException("class serialization does not end with '>'");
            }

            return true;
        }

        public override void Deserialize(System.IO.StreamReader s)
        {

            // The top-level read treats '*' as the end marker. Getting false back means no object
            // was present, which is an error at this level.
            if (!Deserialize(s, '*'))
            {
                throw new System.FormatException("main class deserialization failed");
            }

        }

        public override int CompareTo(object o)
        {
            int tmpReturn = 0;

            DestroyGrainPool_SR obj = (DestroyGrainPool_SR)o;

            tmpReturn = Id.CompareTo(obj.Id);
            if (tmpReturn != 0)
            {
                return tmpReturn;
            }

            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) return false;

            // An instance of a derived type never equals a base instance, because GetType must
            // match before CompareTo runs.
            return this.CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            int tmpHashCode = 0;

            tmpHashCode += Id.GetHashCode();

            return tmpHashCode;
        }

        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            builder.Append("<");

            builder.Append("Id=");
            // Prints decimal, so 42 appears as "Id=42 " while Serialize writes "2A".
            builder.Append((this.Id == null ? "null" : this.Id.ToString()));
            builder.Append(" ");

            builder.Append(">");

            return builder.ToString();
        }

        public override void SetRandom(System.Random rand)
        {
            Id = BaseSerializable.NextUInt64(rand);

        }
    }
}
