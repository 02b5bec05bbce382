/*
 * Holds a checkpoint id and an ordered list of protected volume ids, and converts them to and from
 * the same '<'…'>' hex text form. It also gives the type value equality, ordering and hashing.
 * Serialize writes the id, then each volume id as "<hex>" inside '[' and ']'. Deserialize reads
 * them back in that order and ends the list when DeserializeUlong meets ']'. CompareTo orders by
 * checkpoint id, then list length, then element by element, and Equals means CompareTo returned
 * zero.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
namespace Ixdavan.VRA.Serialization
{
    
    
    public class CheckpointsHardenerGroup_SR : BaseSerializable
    {
        public UInt64 CheckpointID { get; protected set; }
        public List<UInt64> ProtectedVolumes { get; protected set; }
        public CheckpointsHardenerGroup_SR()
        {
            this.CheckpointID = 0;
            // Deserialize needs this empty list before it appends volumes.
            ProtectedVolumes = new System.Collections.Generic.List<UInt64>();
        }
        public CheckpointsHardenerGroup_SR(UInt64 checkpointID, List<UInt64> protectedVolumes)
        {
            this.CheckpointID = checkpointID;
            // The list is stored by reference, not copied.
            this.ProtectedVolumes = protectedVolumes;
        }
        public override void Serialize(StreamWriter s) 
        {
            s.Write("<"); // container start
            // Id 16 with volumes 1 and 10 serializes as "<<10>[<1><A>]>".
            s.Write(String.Format("<{0:X}>", this.CheckpointID));
            s.Write("[");
            for (int i = 0; i < this.ProtectedVolumes.Count; i++)
            {
                s.Write(String.Format("<{0:X}>", this.ProtectedVolumes[i]));
            }
            s.Write("]");
            s.Write(">"); // container end
        }
        /// <summary>
        /// A leading containerEndChar returns false, which lets the enclosing list in
        /// PassCheckpointsHardeningGroups_SR detect its ']' through this method.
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
            UInt64 tmpCheckpointID = 0;
            DeserializeUlong(s, '*', out tmpCheckpointID);
            CheckpointID = tmpCheckpointID;
            // Refuses to append to a list that already has entries, so a fresh instance must be
            // used for reading.
            if (this.ProtectedVolumes.Count > 0)
            {
                throw new FormatException("ProtectedVolumes is not empty");
            }
            s.Read(arr, 0, 1);
            if (arr[0] != '[') // '['
            {
                throw new FormatException("List serialization does not start with '['");
            }
            while (true)
            {
                UInt64 tmpProtectedVolumes = 0;
                // Volume ids are read one "<hex>" at a time; the false return on ']' ends the
                // list.
                if (DeserializeUlong(s, ']', out tmpProtectedVolumes) == false) // ']'
                {
                    break;
                }
                this.ProtectedVolumes.Add(tmpProtectedVolumes);
            }
            s.Read(arr, 0, 1);
            if (arr[0] != '>') // '>'
            {
                throw new FormatException("class serialization does not end with '>'");
            }
            return true;
        }
        public override void Deserialize(StreamReader s)
        {
            // '*' as the top-level end mark means a stream starting with '*' is reported as a
            // failure here.
            if (!this.Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }
        }
        public override int CompareTo(object o)
        {
            int ret;
            var other = (CheckpointsHardenerGroup_SR)o;
            ret = CheckpointID.CompareTo(other.CheckpointID);
            if (ret != 0)
            {
                return ret;
            }
            if (ProtectedVolumes.Count != other.ProtectedVolumes.Count)
            {
                // Shorter lists sort first: 2 volumes against 4 gives -2.
                return ProtectedVolumes.Count - other.ProtectedVolumes.Count;
            }
            for (int i = 0; i < ProtectedVolumes.Count; i++)
            {
                ret = ProtectedVolumes[i].CompareTo(other.ProtectedVolumes[i]);
                if (ret != 0)
                {
                    return ret;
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

            return (this.CompareTo(obj) == 0);
        }
        public override int GetHashCode()
        {
            int hashCode = 0;
            unchecked
            {
                // The id's hash is the starting value, which is then multiplied by 31 once for
                // each volume.
                hashCode +=  CheckpointID.GetHashCode();
                // The list contents are hashed in order.
                foreach (UInt64 volume in ProtectedVolumes)
                {
                    // The hash depends on element order. From a start of 0, element hashes 1 then
                    // 2 give 0*31+1 = 1 and then 1*31+2 = 33, while 2 then 1 give 63. Unchecked
                    // lets the multiplication wrap instead of throwing.
                    hashCode = hashCode * 31 + volume.GetHashCode();
                }
            }
            return hashCode;
        }
        public override string ToString()
        {
            System.Text.StringBuilder retVal = new System.Text.StringBuilder();
            retVal.Append("<");
            retVal.Append("CheckpointID=");
            retVal.Append(CheckpointID.ToString());
            retVal.Append(" ");
            retVal.Append("ProtectedVolumes=");
            retVal.Append("[");
            for (int i = 0; i < ProtectedVolumes.Count; i++)
            {
                retVal.Append((ProtectedVolumes[i]).ToString() + " ");
            }
            retVal.Append("]");
            retVal.Append(" ");
            retVal.Append(">");
            return retVal.ToString();   
        }
        public override void SetRandom(System.Random rand)
        {
            CheckpointID = BaseSerializable.NextUInt64(rand);
            // Appends 0 to 999 random ids to the existing list without clearing it.
            var ProtectedVolumesTempCount = rand.Next(0, 1000);
            for (int i = 0; i < ProtectedVolumesTempCount; i++)
            {
                UInt64 ProtectedVolumesTemp = 0;
                ProtectedVolumesTemp = BaseSerializable.NextUInt64(rand);
                ProtectedVolumes.Add(ProtectedVolumesTemp);
            }
        }

    }
}
