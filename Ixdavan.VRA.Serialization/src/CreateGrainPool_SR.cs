/*
 * Holds a journal role, a 64-bit pool id, a new-pool flag and an ordered list of log segments, and
 * converts them to and from a bracketed hex text form. Serialize writes "<", each scalar as
 * "<hex>", the segments between "[" and "]", then ">". The two-argument Deserialize reads the same
 * sequence back. It hands each segment to LogSegment_SR.Deserialize with ']' as the end marker, so
 * the loop stops on the list's closing bracket. CompareTo orders the fields one by one, Equals and
 * GetHashCode are built so equal instances hash alike, and SetRandom fills every field with random
 * values.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace Ixdavan.VRA.Serialization
{
    /// <summary>
    /// Wire layout example: role 4, id 255, IsNew true and one segment (volume 10, offset 4096)
    /// serialize to "&lt;&lt;4&gt;&lt;FF&gt;&lt;1&gt;[&lt;&lt;A&gt;&lt;1000&gt;&gt;]&gt;".
    /// </summary>
    public class CreateGrainPool_SR : BaseSerializable
    {
        // <CreateGrainPool_SR>
        //    <JournalRole_SR>
        //    <uint64>             // pool id
        //    <uint32>             // whether the pool is new
        //    [
        //    <LogSegment_SR>
        //    ]
        // </CreateGrainPool_SR>
       
        public JournalRole_SR JournalRole { get; protected set; }
        public ulong Id { get; protected set; }
        public bool IsNew { get; protected set; }
        public List<LogSegment_SR> LogSegments { get; protected set; }
        

        /// <summary>
        /// This is the state Deserialize expects: the segment list must start empty, because
        /// Deserialize throws if it already holds elements.
        /// </summary>
        public CreateGrainPool_SR()
        {
            JournalRole = JournalRole_SR.JOURNAL_ROLE_FIRST_INVALID;
            Id = 0;
            IsNew = false;
            LogSegments = new List<LogSegment_SR>();
        }
        
        /// <summary>
        /// Keeps the caller's list reference rather than a copy, so later changes to that list show
        /// through LogSegments.
        /// </summary>
        public CreateGrainPool_SR(JournalRole_SR journalRole, ulong id, bool isNew, List<LogSegment_SR> logSegments)
        {
            JournalRole = journalRole;
            Id = id;
            IsNew = isNew;
            LogSegments = logSegments;
        }
        
        public override void Serialize(StreamWriter s)
        {
            // Values go out as uppercase hex without leading zeros, and the role as its underlying
            // integer, e.g. role 4 becomes "<4>" and Id 255 becomes "<FF>".
            s.Write("<");
        
            // serialize class members
            s.Write(String.Format("<{0:X}>", (int)JournalRole));
            s.Write(String.Format("<{0:X}>", Id));
            // The flag is written as 1 or 0, so it reads back like any other integer token.
            s.Write(String.Format("<{0:X}>", IsNew ? 1 : 0));
            s.Write("[");
            // Segments go out in list order, each as its own bracketed block; an empty list writes
            // just "[]".
            for (int i = 0; i < LogSegments.Count; i++)
            {
                LogSegments[i].Serialize(s);
            }
            s.Write("]");
            s.Write(">");
        }
        
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] cb = new char[2];
            // A single character decides between the containing list's end marker and the start of
            // an instance. Returning false leaves that marker consumed, which is how a parent's
            // loop over ']' ends.
            s.Read(cb, 0, 1);
            if (cb[0] == containerEndChar)
            {
                return false;
            }
        
            if (cb[0] != '<')
            {
                throw new System.FormatException("class serialization does not start with '<'");
            }
        
            JournalRole_SR Tmp_JournalRole_SR = JournalRole_SR.JOURNAL_ROLE_FIRST_INVALID;
            // Each scalar is read with '*' as the end marker, a character Serialize never writes
            // at a field position. The helper's return value is not checked here.
            DeserializeEnum(s, '*', out Tmp_JournalRole_SR);
            JournalRole = Tmp_JournalRole_SR;
            ulong Tmp_ulong = 0;
            DeserializeUlong(s, '*', out Tmp_ulong);
            Id = Tmp_ulong;
            bool Tmp_bool = false;
            DeserializeBool(s, '*', out Tmp_bool);
            IsNew = Tmp_bool;
            
            // This fails when an object that already holds segments is reused. By this point
            // JournalRole, Id and IsNew have already been overwritten.
            if (LogSegments.Count > 0)
            {
                throw new System.FormatException("LogSegments is not empty");
            }
            
            // serialize list start
            s.Read(cb, 0, 1);
            if (cb[0] != '[')
            {
                throw new System.FormatException("List serialization does not start with '['");
            }
            // deserialize each class one by one
            while(true)
            {
                var e = new LogSegment_SR();
                if (e.Deserialize(s, ']') == false)
                {
                    break;
                }
                LogSegments.Add(e);
            }
            // serialize class end hevel
            s.Read(cb, 0, 1);
            if (cb[0] != '>')
            {
                throw new System.FormatException("class serialization does not end with '>'");
            }
            return true;
        }
        
        public override void Deserialize(StreamReader s)
        {
            // This is the top-level entry point, and it uses '*' as the end marker. A stream whose
            // first character is '*' fails with this exception, and any other character except '<'
            // fails inside.
            if (!Deserialize(s, '*'))
            {
                throw new System.FormatException("main class deserialization failed");
            }
        }
        
        public override int CompareTo(object o)
        {
            int res;
            // The cast throws InvalidCastException for another type, and a null argument fails on
            // the first member access; Equals screens out both before calling here.
            CreateGrainPool_SR m = (CreateGrainPool_SR)o;


            // The order is role, id and flag, then list length, then the segments pairwise.
            res = JournalRole.CompareTo(m.JournalRole);
            if (res != 0)
            {
                return res;
            }
            res = Id.CompareTo(m.Id);
            if (res != 0)
            {
                return res;
            }
            res = IsNew.CompareTo(m.IsNew);
            if (res != 0)
            {
                return res;
            }
            if (LogSegments.Count != m.LogSegments.Count)
            {
                // A shorter list sorts first whatever its contents, e.g. 2 segments against 5
                // gives -3.
                return LogSegments.Count - m.LogSegments.Count;
            }
            for (int i = 0; i < LogSegments.Count; i++)
            {
                res = LogSegments[i].CompareTo(m.LogSegments[i]);
                if (res != 0)
                {
                    return res;
                }
            }

            return 0;
        }

        public override bool Equals(Object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            return (CompareTo(obj) == 0);
        }

        public override int GetHashCode()
        {
            int hash_val = 0;
            // This is a plain sum of member hashes, with null segments adding 0, so instances that
            // CompareTo treats as equal get the same sum.
            hash_val += JournalRole.GetHashCode();
            hash_val += Id.GetHashCode();
            hash_val += IsNew.GetHashCode();
            // Hash of each segment, so equal pools hash the same.
            for (int i = 0; i < LogSegments.Count; i++)
            {
                hash_val += LogSegments[i]?.GetHashCode() ?? 0;
            }
            return hash_val;
        }

        /// <summary>
        /// Produces debug text in decimal with enum names, not the hex wire form, so Deserialize
        /// cannot read it back.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<");

            sb.Append("JournalRole=");
            sb.Append(JournalRole.ToString());
            sb.Append(" ");
            sb.Append("Id=");
            sb.Append(Id.ToString());
            sb.Append(" ");
            sb.Append("IsNew=");
            sb.Append(IsNew.ToString());
            sb.Append(" ");
            sb.Append("LogSegments=");
            sb.Append("[");
            for (int i = 0; i < LogSegments.Count; i++)
            {
                sb.Append(LogSegments[i]?.ToString() + " ");
            }
            sb.Append("]");
            sb.Append(" ");
            sb.Append(">");

            return sb.ToString();
        }
        
        public override void SetRandom(Random rand)
        {
            // Any value from 0 to 99 is cast to the role, including values with no named member.
            // Then 0 to 999 segments are appended to whatever the list already holds.
            JournalRole = (JournalRole_SR)rand.Next(0, 100);
            Id = NextUInt64(rand);
            IsNew = rand.Next(0, 1) != 0;
            // random number of iterations to create list
            var rand_iterations_cnt = rand.Next(0, 1000);
            for (int i = 0; i < rand_iterations_cnt; i++)
            {
                var e = new LogSegment_SR();
                e.SetRandom(rand);
                LogSegments.Add(e);
            }
        }
    }
}
