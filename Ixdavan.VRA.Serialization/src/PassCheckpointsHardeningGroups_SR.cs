/*
 * Holds an ordered list of CheckpointsHardenerGroup_SR and writes it as '<', '[', each group's own
 * serialized text, ']', '>'. On reading, each group parses itself with ']' as its end mark, so a
 * ']' found where a group would start ends the list. CompareTo compares by length and then group
 * by group, while the hash uses only the count.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
namespace Ixdavan.VRA.Serialization
{
    
    
    public class PassCheckpointsHardeningGroups_SR : BaseSerializable
    {
        public List<CheckpointsHardenerGroup_SR> CheckpointsHardeningGroups { get; protected set; }
        public PassCheckpointsHardeningGroups_SR()
        {
            // Deserialize requires this list to be empty before it adds groups.
            CheckpointsHardeningGroups = new System.Collections.Generic.List<CheckpointsHardenerGroup_SR>();
        }
        public PassCheckpointsHardeningGroups_SR(List<CheckpointsHardenerGroup_SR> checkpointsHardeningGroups)
        {
            // The list is stored by reference, so the caller still shares it.
            this.CheckpointsHardeningGroups = checkpointsHardeningGroups;
        }
        public override void Serialize(StreamWriter s) 
        {
            s.Write("<"); // container start
            s.Write("[");
            for (int i = 0; i < this.CheckpointsHardeningGroups.Count; i++)
            {
                // Two groups with ids 1 and 2 and no volumes give "<[<<1>[]><<2>[]>]>".
                this.CheckpointsHardeningGroups[i].Serialize(s);
            }
            s.Write("]");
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
            // Groups are appended, so a non-empty list is refused.
            if (this.CheckpointsHardeningGroups.Count > 0)
            {
                throw new FormatException("CheckpointsHardeningGroups is not empty");
            }
            s.Read(arr, 0, 1);
            if (arr[0] != '[') // '['
            {
                throw new FormatException("List serialization does not start with '['");
            }
            while (true)
            {
                CheckpointsHardenerGroup_SR tmpCheckpointsHardeningGroups = new CheckpointsHardenerGroup_SR();
                // A group's Deserialize returns false on ']' after reading only that character, so
                // the next read here is the outer '>'.
                if (tmpCheckpointsHardeningGroups.Deserialize(s, ']') == false)   // ']'
                {
                    break;
                }
                this.CheckpointsHardeningGroups.Add(tmpCheckpointsHardeningGroups);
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
            // With '*' as the top-level end mark, a stream starting with '*' is reported as a
            // failure.
            if (!this.Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }
        }
        public override int CompareTo(object o)
        {
            int ret;
            var other = (PassCheckpointsHardeningGroups_SR)o;
            if (CheckpointsHardeningGroups.Count != other.CheckpointsHardeningGroups.Count)
            {
                // A shorter list sorts first, whatever its groups contain.
                return CheckpointsHardeningGroups.Count - other.CheckpointsHardeningGroups.Count;
            }
            for (int i = 0; i < CheckpointsHardeningGroups.Count; i++)
            {
                // Groups are compared pairwise by their own CompareTo, which checks the checkpoint
                // id first and then the volumes.
                ret = CheckpointsHardeningGroups[i].CompareTo(other.CheckpointsHardeningGroups[i]);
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
                // Only the count is hashed, so lists that differ only in group contents collide,
                // though equal lists still hash equal.
                hashCode +=  CheckpointsHardeningGroups.Count;
            }
            return hashCode;
        }
        public override string ToString()
        {
            System.Text.StringBuilder retVal = new System.Text.StringBuilder();
            retVal.Append("<");
            retVal.Append("CheckpointsHardeningGroups=");
            retVal.Append("[");
            for (int i = 0; i < CheckpointsHardeningGroups.Count; i++)
            {
                // A null group appends null + " ", which is only a space.
                retVal.Append(((CheckpointsHardeningGroups[i] == null) ? null : CheckpointsHardeningGroups[i].ToString()) + " ");
            }
            retVal.Append("]");
            retVal.Append(" ");
            retVal.Append(">");
            return retVal.ToString();   
        }
        public override void SetRandom(System.Random rand)
        {
            // Appends 0 to 999 groups, each with up to 999 volumes, so one random instance can
            // hold 999 * 999 = 998001 volume ids.
            var CheckpointsHardeningGroupsTempCount = rand.Next(0, 1000);
            for (int i = 0; i < CheckpointsHardeningGroupsTempCount; i++)
            {
                CheckpointsHardenerGroup_SR CheckpointsHardeningGroupsTemp = new CheckpointsHardenerGroup_SR();
                CheckpointsHardeningGroupsTemp.SetRandom(rand);
                CheckpointsHardeningGroups.Add(CheckpointsHardeningGroupsTemp);
            }
        }

    }
}
