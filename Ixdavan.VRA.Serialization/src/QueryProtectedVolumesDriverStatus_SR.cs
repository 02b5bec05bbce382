/*
 * Carries an ordered list of volume identifiers and encodes it as a bracketed sequence of hex
 * fields inside the usual outer '<' '>'. The reader loops on the base ulong reader with ']' as its
 * end character, stops when that reader returns false, and then expects the outer '>'. Order
 * matters throughout: comparison walks the lists position by position and the hash mixes
 * identifiers in sequence. The same identifiers in a different order therefore make a different
 * value.
 */
namespace Ixdavan.VRA.Serialization
{
    using System;
    using System.IO;
    using System.Collections.Generic;	
    using System.Text;


    public class QueryProtectedVolumesDriverStatus_SR : BaseSerializable
    {
        /// <summary>
        /// The constructor keeps the caller's list as is. Deserialize and SetRandom add to that
        /// same list, and it must not be null, since every method reads Count.
        /// </summary>
        public List<ulong> ProtectedVolumeIdentifiers { get; protected set; }



        public QueryProtectedVolumesDriverStatus_SR()
        {
            this.ProtectedVolumeIdentifiers = new List<ulong>();
        }

        public QueryProtectedVolumesDriverStatus_SR(List<ulong> protectedVolumeIdentifiers)
        {
            this.ProtectedVolumeIdentifiers = protectedVolumeIdentifiers;
        }


        public override void Serialize(StreamWriter s)
        {
            s.Write(String.Format("<"));

            s.Write("[");
            for (int i = 0; i < this.ProtectedVolumeIdentifiers.Count; i++)
            {
                // Example: identifiers 10 and 255 give <[<A><FF>]>, and an empty list gives <[]>.
                s.Write(String.Format("<{0:X}>", this.ProtectedVolumeIdentifiers[i]));
            }
            s.Write("]");

            s.Write(String.Format(">"));
        }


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

            // Reading appends, so the list must start empty. Deserializing twice into one instance
            // throws here rather than mixing old and new entries.
            if (this.ProtectedVolumeIdentifiers.Count > 0)
            {
                throw new FormatException("ProtectedVolumeIdentifiers is not empty");
            }
            s.Read(charBuf, 0, 1);
            if (charBuf[0] != '[')
            {
                throw new FormatException("List serialization does not start with '['");
            }
            while (true)
            {
                ulong su_val = 0;
                // The loop ends only when the helper returns false, which it is given ']' to
                // signal. The outer '>' is read next.
                if (!BaseSerializable.DeserializeUlong(s, ']', out su_val))
                {
                    break;
                }
                this.ProtectedVolumeIdentifiers.Add(su_val);
            }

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
            QueryProtectedVolumesDriverStatus_SR comp = (QueryProtectedVolumesDriverStatus_SR)o;

            int ret;

            // A shorter list sorts first whatever its contents. Both counts are non-negative ints,
            // so their difference cannot overflow.
            if (this.ProtectedVolumeIdentifiers.Count != comp.ProtectedVolumeIdentifiers.Count)
            {
                return this.ProtectedVolumeIdentifiers.Count - comp.ProtectedVolumeIdentifiers.Count;
            }
            for (int i = 0; i < this.ProtectedVolumeIdentifiers.Count; i++)
            {
                ret = this.ProtectedVolumeIdentifiers[i].CompareTo(comp.ProtectedVolumeIdentifiers[i]);
                if (ret != 0)
                {
                    return ret;
                }
            }

            return 0;
        }

        public override bool Equals(Object obj)
        {
            //Check for null and compare run-time types.
            if ((obj == null) || this.GetType() != obj.GetType())
            {
                return false;
            }

            return this.CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            // The hash is combined from each identifier in order, so lists that compare equal
            // hash alike.
            int hash = 0;
            foreach (ulong id in this.ProtectedVolumeIdentifiers)
            {
                // Example with identifiers 1 then 2: hash goes from 0 to 1 and then to 1*31+2 =
                // 33.
                hash = unchecked(hash * 31 + id.GetHashCode());
            }
            return hash;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<");

            sb.Append("ProtectedVolumeIdentifiers=");
            sb.Append("[");
            for (int i = 0; i < this.ProtectedVolumeIdentifiers.Count; i++)
            {
                // Identifiers show in decimal, each followed by a space.
                sb.Append(this.ProtectedVolumeIdentifiers[i] + " ");
            }
            sb.Append("]");

            sb.Append(" ");

            sb.Append(">");
            return sb.ToString();
        }

        public override void SetRandom(Random rand)
        {

            // Appends between 0 and 999 random identifiers to whatever the list already holds;
            // nothing is cleared first.
            int n = rand.Next(0, 1000);
            for (int i = 0; i < n; i++)
            {

                ulong val = 0;
                val = NextUInt64(rand);
                this.ProtectedVolumeIdentifiers.Add(val);
            }
        }


    } // class QueryProtectedVolumesDriverStatus_SR
}
