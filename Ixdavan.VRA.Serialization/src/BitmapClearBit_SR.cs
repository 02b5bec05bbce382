/*
 * Holds a volume identifier and a list of offsets, and turns them into and back from a bracketed
 * hexadecimal text. Serialize writes '<', the identifier as '<HEX>', the offsets between '[' and
 * ']' each as '<HEX>', then '>'. For identifier 0x1A and offsets 2 and 16 the text is
 * <<1A>[<2><10>]>. Deserialize reads that same shape into an instance whose offset list is still
 * empty. CompareTo decides both Equals and the sort order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

namespace Ixdavan.VRA.Serialization
{
    public class BitmapClearBit_SR : BaseSerializable
    {
        public ulong VolumeIdentifier { get; protected set; }
        public List<ulong> OffsetLBs { get; protected set; }
        public BitmapClearBit_SR()
        {
            VolumeIdentifier = 0;
            OffsetLBs = new List<ulong>();
        }

        /// <summary>
        /// The caller's list reference is stored without copying, so later changes to that list
        /// show up in this instance and in its serialized text.
        /// </summary>
        public BitmapClearBit_SR(ulong volumeIdentifier, List<ulong> offsetLBs)
        {
            VolumeIdentifier = volumeIdentifier;
            OffsetLBs = offsetLBs;
        }


        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            s.Write(String.Format("<{0:X}>", VolumeIdentifier));

            s.Write("[");
            for (int i = 0; i < OffsetLBs.Count; ++i)
            {
                s.Write(String.Format("<{0:X}>", OffsetLBs[i]));            }
            s.Write("]");

            s.Write(">");
        }

        /// <summary>
        /// Reads one serialized instance. It returns false without reading further when the first
        /// character equals containerEndChar, so a containing list can pass ']' to stop at its
        /// closing bracket. Any other first character except '&lt;' throws FormatException.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            // At end of stream Read returns 0 and leaves c unchanged, so the first check sees '\0'
            // and throws FormatException.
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
                    
            // The list must be empty on entry, so a second Deserialize on the same object throws
            // here instead of appending to the old offsets.
            if (OffsetLBs.Count > 0)
                throw new FormatException("OffsetLBs is not empty");
            s.Read(c, 0, 1);
            if (c[0] != '[')
                throw new FormatException("List serialization does not start with '['");
            while (true)
            {
                ulong tmpOffsetLBs = 0;
                // The loop ends only when DeserializeUlong, given ']' as its end character,
                // returns false. Each value read before that is appended in stream order.
                if (DeserializeUlong(s, ']', out tmpOffsetLBs) == false)
                    break;
                OffsetLBs.Add(tmpOffsetLBs);
            }
                    

            s.Read(c, 0, 1);
            if (c[0] != '>')
            {
                throw new FormatException("class serialization does not end with '>'");
            }

            return true; // more members to completer
        }


        /// <summary>
        /// This is the top-level read, with '*' as end character. A leading '*' makes the inner
        /// call return false, which becomes FormatException, so the caller gets either a filled
        /// instance or an exception.
        /// </summary>
        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }
        }



        /// <summary>
        /// Orders by VolumeIdentifier, then by offset count, then offset by offset. For counts 3
        /// and 5 the result is 3 - 5 = -2, so the shorter list sorts first whatever its values. The
        /// cast throws InvalidCastException for any other type.
        /// </summary>
        public override int CompareTo(object o)
        {
            int res;
            BitmapClearBit_SR rhs = (BitmapClearBit_SR)o;

            res = VolumeIdentifier.CompareTo(rhs.VolumeIdentifier);
            if (res != 0)
            {
                return res;
            }

            if (OffsetLBs.Count != rhs.OffsetLBs.Count)
                return OffsetLBs.Count - rhs.OffsetLBs.Count;
            for (int i = 0; i < OffsetLBs.Count; ++i)
            {
                res = OffsetLBs[i].CompareTo(rhs.OffsetLBs[i]);
                if (res != 0)
                {
                    return res;
                }
            }
                        

            return 0;
        }

        public override bool Equals(object obj)
        {
            // GetType must match exactly, so a subclass instance never equals a base instance even
            // when all fields agree.
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }

            return CompareTo(obj) == 0;
        }
        public override int GetHashCode()
        {
            // This combines the volume hash with the hash of each offset, in list order.
            int hash = 0 + VolumeIdentifier.GetHashCode();
            for (int i = 0; i < OffsetLBs.Count; ++i)
                hash = unchecked(hash * 31 + OffsetLBs[i].GetHashCode());
            return hash;
        }

        /// <summary>
        /// Values are written in decimal with names, for people to read. This is not the
        /// hexadecimal form that Deserialize accepts.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder outStr = new System.Text.StringBuilder();
            outStr.Append("<");

            outStr.Append("VolumeIdentifier=");
            outStr.Append(VolumeIdentifier.ToString());
            outStr.Append(" ");

            outStr.Append("OffsetLBs=");
            outStr.Append('[');
            for (int i = 0; i < OffsetLBs.Count; ++i)
                outStr.Append(OffsetLBs[i].ToString() + " ");
            outStr.Append(']');
            outStr.Append(" ");

            outStr.Append(">");
            return outStr.ToString();
        }

        public override void SetRandom(Random rand)
        {
            VolumeIdentifier = NextUInt64(rand);            
            // Adds 0 to 999 random offsets, since the upper bound of rand.Next is exclusive. They
            // are appended to whatever the list already holds.
            int numOfOffsetLBs = rand.Next(0, 1000);
            for (int i = 0; i < numOfOffsetLBs; ++i)
            {
                ulong tmpOffsetLBs = 0;
                tmpOffsetLBs = NextUInt64(rand);
                OffsetLBs.Add(tmpOffsetLBs);
            }
        }

    }
}
