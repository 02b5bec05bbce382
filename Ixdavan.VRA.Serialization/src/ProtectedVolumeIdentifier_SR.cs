/*
 * Wraps one 64-bit volume identifier and converts it to and from the bracketed hexadecimal text;
 * an identifier of 255 is written as <<FF>>. Deserialize accepts that form back. CompareTo, Equals
 * and GetHashCode all rest on the single identifier value.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace Ixdavan.VRA.Serialization
{
    public class ProtectedVolumeIdentifier_SR : BaseSerializable
    {
        public ulong VolumeIdentifier { get; protected set; }
        public ProtectedVolumeIdentifier_SR()
        {
            VolumeIdentifier = 0;
        }

        public ProtectedVolumeIdentifier_SR(ulong volumeIdentifier)
        {
            VolumeIdentifier = volumeIdentifier;
        }


        public override void Serialize(StreamWriter s)
        {
            s.Write("<");

            s.Write(String.Format("<{0:X}>", VolumeIdentifier));


            s.Write(">");
        }

        /// <summary>
        /// Returns false when the first character is containerEndChar. It throws FormatException
        /// unless the text starts with '&lt;' and ends with '&gt;'. Otherwise it loads the
        /// identifier and returns true.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] c = new char[2];
            s.Read(c, 0, 1);
            if (c[0] == containerEndChar)
            {
                // finished
                return false;
            }
            if (c[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }

            ulong tmpVolumeIdentifier = 0;
            DeserializeUlong(s, '*', out tmpVolumeIdentifier);
            VolumeIdentifier = tmpVolumeIdentifier;


            // At end of stream Read returns 0 and c keeps the earlier '<', so truncated input
            // throws here.
            s.Read(c, 0, 1);
            if (c[0] != '>')
            {
                throw new FormatException("class serialization does not end with '>'");
            }

            return true; // more members to completer
        }


        /// <summary>
        /// A leading '*' makes the inner call return false, which this turns into FormatException.
        /// A top-level read therefore yields an instance or an exception.
        /// </summary>
        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }
        }



        /// <summary>
        /// The cast throws InvalidCastException for other types. Equals checks the type first, so
        /// it never reaches this cast with a mismatch.
        /// </summary>
        public override int CompareTo(object o)
        {
            int res;
            ProtectedVolumeIdentifier_SR rhs = (ProtectedVolumeIdentifier_SR)o;

            res = VolumeIdentifier.CompareTo(rhs.VolumeIdentifier);
            if (res != 0)
            {
                return res;
            }


            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }

            return CompareTo(obj) == 0;
        }
        public override int GetHashCode()
        {
            return 0 + VolumeIdentifier.GetHashCode();
        }

        public override string ToString()
        {
            System.Text.StringBuilder outStr = new System.Text.StringBuilder();
            outStr.Append("<");

            outStr.Append("VolumeIdentifier=");
            outStr.Append(VolumeIdentifier.ToString());
            outStr.Append(" ");

            outStr.Append(">");
            return outStr.ToString();
        }

        public override void SetRandom(Random rand)
        {
            VolumeIdentifier = NextUInt64(rand);
        }

    }
}
