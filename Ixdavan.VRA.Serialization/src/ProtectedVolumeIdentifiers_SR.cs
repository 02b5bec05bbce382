/*
 * Holds an ordered list of 64-bit volume identifiers and writes it as one bracketed hexadecimal
 * list. Identifiers 1 and 255 become <[<1><FF>]>, and an empty list becomes <[]>. Deserialize
 * reads the same shape into an instance whose list must start empty. CompareTo, which Equals uses,
 * compares list lengths before contents.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

namespace Ixdavan.VRA.Serialization
{
    public class ProtectedVolumeIdentifiers_SR : BaseSerializable
    {
        public List<ulong> VolumeIdentifiers { get; protected set; }
        public ProtectedVolumeIdentifiers_SR()
        {
            VolumeIdentifiers = new List<ulong>();
        }

        /// <summary>
        /// The given list reference is stored without copying, so the caller and this instance
        /// share one list. Later edits by the caller change what Serialize writes.
        /// </summary>
        public ProtectedVolumeIdentifiers_SR(List<ulong> volumeIdentifiers)
        {
            VolumeIdentifiers = volumeIdentifiers;
        }


        public override void Serialize(StreamWriter s)
        {
            s.Write("<");

            s.Write("[");
            for (int i = 0; i < VolumeIdentifiers.Count; ++i)
            {
                s.Write(String.Format("<{0:X}>", VolumeIdentifiers[i]));            }
            s.Write("]");


            s.Write(">");
        }

        /// <summary>
        /// Returns false for a leading containerEndChar. Otherwise it requires '&lt;', then '[',
        /// the identifiers, and a closing '&gt;'. Identifiers are appended in stream order, so a
        /// round trip keeps list order.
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

            // Without this check, identifiers read now would be appended after ones already held,
            // mixing two lists.
            if (VolumeIdentifiers.Count > 0)
                throw new FormatException("VolumeIdentifiers is not empty");

            s.Read(c, 0, 1);
            if (c[0] != '[')
                throw new FormatException("List serialization does not start with '['");
            // The loop ends only when DeserializeUlong, given ']' as its end character, returns
            // false.
            while (true)
            {
                ulong tmpVolumeIdentifiers = 0;
                if (DeserializeUlong(s, ']', out tmpVolumeIdentifiers) == false)
                    break;
                VolumeIdentifiers.Add(tmpVolumeIdentifiers);
            }

            s.Read(c, 0, 1);
            if (c[0] != '>')
            {
                throw new FormatException("class serialization does not end with '>'");
            }

            return true; // more members to completer
        }


        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }
        }



        /// <summary>
        /// Compares length first: lists of 2 and 4 identifiers give 2 - 4 = -2 regardless of
        /// values. Lists of equal length compare element by element, and the first differing
        /// element decides.
        /// </summary>
        public override int CompareTo(object o)
        {
            int res;
            ProtectedVolumeIdentifiers_SR rhs = (ProtectedVolumeIdentifiers_SR)o;

            if (VolumeIdentifiers.Count != rhs.VolumeIdentifiers.Count)
                return VolumeIdentifiers.Count - rhs.VolumeIdentifiers.Count;

            for (int i = 0; i < VolumeIdentifiers.Count; ++i)
            {
                res = VolumeIdentifiers[i].CompareTo(rhs.VolumeIdentifiers[i]);
                if (res != 0)
                {
                    return res;
                }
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
            // This hashes the list contents, so two equal instances hash the same.
            int hash = 0;
            // Starting at 0, each step computes h = h * 31 + hash(id). For two ids hashing to 1
            // and 2 the result is (0 * 31 + 1) * 31 + 2 = 33, while the reverse order gives 63, so
            // order counts.
            foreach (ulong id in VolumeIdentifiers)
                hash = unchecked(hash * 31 + id.GetHashCode());
            return hash;
        }

        public override string ToString()
        {
            System.Text.StringBuilder outStr = new System.Text.StringBuilder();
            outStr.Append("<");

            outStr.Append("VolumeIdentifiers=");
            outStr.Append('[');
            for (int i = 0; i < VolumeIdentifiers.Count; ++i)
                outStr.Append(VolumeIdentifiers[i].ToString() + " ");
            outStr.Append(']');
            outStr.Append(" ");

            outStr.Append(">");
            return outStr.ToString();
        }

        public override void SetRandom(Random rand)
        {
            // Appends between 0 and 999 random identifiers, because the bound 1000 passed to
            // rand.Next is exclusive.
            int numOfVolumeIdentifiers = rand.Next(0, 1000);
            for (int i = 0; i < numOfVolumeIdentifiers; ++i)
            {
                ulong tmpVolumeIdentifiers = 0;
                tmpVolumeIdentifiers = NextUInt64(rand);
                VolumeIdentifiers.Add(tmpVolumeIdentifiers);
            }
        }

    }
}
