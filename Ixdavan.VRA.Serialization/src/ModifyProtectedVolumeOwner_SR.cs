/*
 * Holds an ordered list of volume ids and an owner flag, written as "<[<hex>...]<0 or 1>>".
 * Deserialize refuses a non-empty list, reads ids until ']' and then reads the flag. CompareTo
 * orders by list length, then by each id in turn, then by the flag. The hash folds in every id in
 * order and then adds the flag.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
namespace Ixdavan.VRA.Serialization
{
    
    
    public class ModifyProtectedVolumeOwner_SR : BaseSerializable
    {
        public List<UInt64> VolumeIdentifiers { get; protected set; }
        public bool IsOwner { get; protected set; }
        public ModifyProtectedVolumeOwner_SR()
        {
            // Deserialize needs this empty list before it appends ids.
            VolumeIdentifiers = new System.Collections.Generic.List<UInt64>();
            this.IsOwner = false;
        }
        public ModifyProtectedVolumeOwner_SR(List<UInt64> volumeIdentifiers, bool isOwner)
        {
            // The caller's list is kept by reference, not copied.
            this.VolumeIdentifiers = volumeIdentifiers;
            this.IsOwner = isOwner;
        }
        public override void Serialize(StreamWriter s) 
        {
            s.Write("<"); // container start
            s.Write("[");
            for (int i = 0; i < this.VolumeIdentifiers.Count; i++)
            {
                s.Write(String.Format("<{0:X}>", this.VolumeIdentifiers[i]));
            }
            s.Write("]");
            // True is written as "<1>" and false as "<0>"; with ids 2 and 255 and the flag set,
            // the output is "<[<2><FF>]<1>>".
            s.Write(String.Format("<{0:X}>", (this.IsOwner ? 1 : 0)));
            s.Write(">"); // container end
        }
        /// <summary>
        /// If the first character is containerEndChar, returns false after reading only that
        /// character; any other first character except '&lt;' throws.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] arr = new char[2];
            s.Read(arr, 0, 1);
            if (arr[0] == containerEndChar)
            {
                return false;
            }
            if (arr[0] != '<') // '<'
            {
                throw new FormatException("class serialization does not start with '<'");
            }
            // Ids are appended, so an instance that already has ids is refused rather than
            // extended.
            if (this.VolumeIdentifiers.Count > 0)
            {
                throw new FormatException("VolumeIdentifiers is not empty");
            }
            s.Read(arr, 0, 1);
            if (arr[0] != '[') // '['
            {
                throw new FormatException("List serialization does not start with '['");
            }
            while (true)
            {
                UInt64 tmpVolumeIdentifiers = 0;
                // Each "<hex>" id is read in turn until DeserializeUlong reports the closing ']'.
                if (DeserializeUlong(s, ']', out tmpVolumeIdentifiers) == false) // ']'
                {
                    break;
                }
                this.VolumeIdentifiers.Add(tmpVolumeIdentifiers);
            }
            bool tmpIsOwner = false;
            // The flag is read only after the list is closed, matching the write order.
            DeserializeBool(s, '*', out tmpIsOwner);
            IsOwner = tmpIsOwner;
            s.Read(arr, 0, 1);
            if (arr[0] != '>') // '>'
            {
                throw new FormatException("class serialization does not end with '>'");
            }
            return true;
        }
        public override void Deserialize(StreamReader s)
        {
            if (!this.Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }
        }
        public override int CompareTo(object o)
        {
            int ret;
            var other = (ModifyProtectedVolumeOwner_SR)o;
            if (VolumeIdentifiers.Count != other.VolumeIdentifiers.Count)
            {
                // Lists of different lengths are ordered by length alone: 1 id against 3 returns
                // -2.
                return VolumeIdentifiers.Count - other.VolumeIdentifiers.Count;
            }
            for (int i = 0; i < VolumeIdentifiers.Count; i++)
            {
                ret = VolumeIdentifiers[i].CompareTo(other.VolumeIdentifiers[i]);
                if (ret != 0)
                {
                    return ret;
                }
            }
            // bool.CompareTo puts false before true, so for equal lists a non-owner sorts first.
            ret = IsOwner.CompareTo(other.IsOwner);
            if (ret != 0)
            {
                return ret;
            }
            return 0;
        }
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }

            return (this.CompareTo(obj) == 0);
        }
        public override int GetHashCode()
        {
            int hashCode = 0;
            unchecked
            {
                // The ids in the list are hashed in order.
                foreach (UInt64 id in VolumeIdentifiers)
                {
                    // Order matters: from 0, id hashes 3 then 4 give 0*31+3 = 3 and then 3*31+4 =
                    // 97, and a different order gives a different total.
                    hashCode = hashCode * 31 + id.GetHashCode();
                }
                // The flag's hash is added after the ids are folded in, not multiplied in.
                hashCode +=  IsOwner.GetHashCode();
            }
            return hashCode;
        }
        public override string ToString()
        {
            System.Text.StringBuilder retVal = new System.Text.StringBuilder();
            retVal.Append("<");
            retVal.Append("VolumeIdentifiers=");
            retVal.Append("[");
            for (int i = 0; i < VolumeIdentifiers.Count; i++)
            {
                retVal.Append((VolumeIdentifiers[i]).ToString() + " ");
            }
            retVal.Append("]");
            retVal.Append(" ");
            retVal.Append("IsOwner=");
            retVal.Append(IsOwner.ToString());
            retVal.Append(" ");
            retVal.Append(">");
            return retVal.ToString();   
        }
        public override void SetRandom(System.Random rand)
        {
            var VolumeIdentifiersTempCount = rand.Next(0, 1000);
            for (int i = 0; i < VolumeIdentifiersTempCount; i++)
            {
                UInt64 VolumeIdentifiersTemp = 0;
                VolumeIdentifiersTemp = BaseSerializable.NextUInt64(rand);
                VolumeIdentifiers.Add(VolumeIdentifiersTemp);
            }
            // Next(0, 2) yields 0 or 1, so the flag is set for a 1 and cleared for a 0; the ids
            // above are appended to any that already exist.
            IsOwner = ((byte)rand.Next(0, 2) != 0);
        }

    }
}
