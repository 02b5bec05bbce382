/*
 * Holds a single unsigned 64-bit pool identifier and converts it to and from a bracketed text form
 * on a stream. Serialize writes the value as uppercase hex wrapped in angle brackets, and the
 * Deserialize overloads read it back and check the brackets. CompareTo drives both ordering and
 * Equals, and GetHashCode is built from the same field, so equal objects hash alike.
 */
using System;
namespace Ixdavan.VRA.Serialization
{
    public class ActivateGrainPool_SR : BaseSerializable
    {
        // Constructor
        public ActivateGrainPool_SR()
        {
            GrainPoolId = 0;
        }

        /// <summary>
        /// Constructor.
        /// Initializes all fields.
        /// </summary>
        public ActivateGrainPool_SR(ulong grainPoolId)
        {
            GrainPoolId = grainPoolId;
        }

        public ulong GrainPoolId { get; protected set; }


        public override void Serialize(System.IO.StreamWriter s)
        {

            s.Write("<");

            // The value is written in uppercase hex inside its own brackets, so a GrainPoolId of
            // 255 makes the whole output "<<FF>>".
            s.Write(string.Format("<{0:X}>", GrainPoolId));

            s.Write(">");
        
        }

        public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
        {

            char[] buf = new char[2];

            s.Read(buf, 0, 1);
            // Returning false instead of throwing lets a containing list or map detect its closing
            // character here, and this read has already consumed that character.
            if (buf[0] == containerEndChar)
            {
                return false;
            }

            if (buf[0] != '<')
            {
                throw new System.FormatException("class serialization does not start with '<'");
            }

            ulong grainPoolId0 = new System.Int64();

            BaseSerializable.DeserializeUlong(s, '*', out grainPoolId0);   

            this.GrainPoolId = (ulong)grainPoolId0;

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

            // A null argument passes this cast and then throws on the property access below; an
            // object of another type throws InvalidCastException here.
            ActivateGrainPool_SR obj = (ActivateGrainPool_SR)o;

            tmpReturn = GrainPoolId.CompareTo(obj.GrainPoolId);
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

            tmpHashCode += GrainPoolId.GetHashCode();

            return tmpHashCode;
        }

        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            builder.Append("<");

            builder.Append("GrainPoolId=");
            // Prints decimal, unlike Serialize's hex, so 255 shows as "GrainPoolId=255 ".
            builder.Append((this.GrainPoolId == null ? "null" : this.GrainPoolId.ToString()));
            builder.Append(" ");

            builder.Append(">");

            return builder.ToString();
        }

        public override void SetRandom(System.Random rand)
        {
            GrainPoolId = BaseSerializable.NextUInt64(rand);

        }
    }
}
