/*
 * Pairs a pool identifier with an ordered list of log segments and moves both between a stream and
 * this object as bracketed text. The identifier goes first as hex, then the segments inside square
 * brackets, each written and read by its own Serialize and Deserialize; reading stops when a
 * segment reader hits ']'. CompareTo orders by identifier, then list length, then segments by
 * position. GetHashCode folds in the same values in the same order.
 */
using System;
namespace Ixdavan.VRA.Serialization
{
    public class RemoveGrainsFromGrainPool_SR : BaseSerializable
    {
        // Constructor
        public RemoveGrainsFromGrainPool_SR()
        {
            Id = 0;
            LogSegments = new System.Collections.Generic.List<Ixdavan.VRA.Serialization.LogSegment_SR>();
        }

        /// <summary>
        /// Constructor.
        /// Initializes all fields.
        /// </summary>
        public RemoveGrainsFromGrainPool_SR(ulong id, System.Collections.Generic.List<Ixdavan.VRA.Serialization.LogSegment_SR> logSegments)
        {
            Id = id;
            LogSegments = logSegments;
        }

        // The grain pool ID
        public ulong Id { get; protected set; }

        // The list of log segments that should be removed from the grain pool
        public System.Collections.Generic.List<Ixdavan.VRA.Serialization.LogSegment_SR> LogSegments { get; protected set; }


        public override void Serialize(System.IO.StreamWriter s)
        {

            s.Write("<");

            // With Id 3 and no segments the output is "<<3>[]>"; each segment adds its own
            // bracketed text between the square brackets.
            s.Write(string.Format("<{0:X}>", Id));

            s.Write("[");
            for (int i = 0; i < LogSegments.Count; i++)
            {
                LogSegments[i].Serialize(s);
            }
            s.Write("]");
            s.Write(">");
        
        }

        public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
        {

            char[] buf = new char[2];

            s.Read(buf, 0, 1);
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

            // Because segments are appended, the list has to be empty on entry, so reusing an
            // object that already holds segments throws.
            if (LogSegments.Count > 0)
            {
                throw new System.FormatException("LogSegments is not empty");
            }
            s.Read(buf, 0, 1);
            if (buf[0] != '[')
            {
                throw new System.FormatException("List serialization does not start with '['");
            }

            while (true)
            {
                Ixdavan.VRA.Serialization.LogSegment_SR logSegmentsI = new Ixdavan.VRA.Serialization.LogSegment_SR();

                // Reading ']' in place of a segment makes this return false with the bracket
                // consumed, which is why the following read expects '>' directly.
                if (!logSegmentsI.Deserialize(s, ']'))
                {
                    break;
                }
                LogSegments.Add(logSegmentsI);
            }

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

            RemoveGrainsFromGrainPool_SR obj = (RemoveGrainsFromGrainPool_SR)o;

            tmpReturn = Id.CompareTo(obj.Id);
            if (tmpReturn != 0)
            {
                return tmpReturn;
            }

            if (this.LogSegments.Count != obj.LogSegments.Count)
            {
                // Subtracting two non-negative counts cannot overflow; 4 segments against 1
                // returns 3.
                return this.LogSegments.Count - obj.LogSegments.Count;
            }
            for (int i = 0; i < this.LogSegments.Count; i++)
            {
                // The first unequal segment pair decides, so lists holding the same segments in
                // another order compare as different.
                tmpReturn = this.LogSegments[i].CompareTo(obj.LogSegments[i]);
                if (tmpReturn != 0)
                {
                    return tmpReturn;
                }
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

            tmpHashCode += Id.GetHashCode();
            // The list contributes the hash of each element in order, matching CompareTo.
            for (int i = 0; i < LogSegments.Count; i++)
            {
                // unchecked lets the running value wrap instead of throwing under checked
                // arithmetic. Each step is hash*31+segmentHash, so an identifier hash h with
                // segments hashing 5 and 7 gives h*961+155+7.
                tmpHashCode = unchecked(tmpHashCode * 31 + LogSegments[i].GetHashCode());
            }

            return tmpHashCode;
        }

        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            builder.Append("<");

            builder.Append("Id=");
            // The identifier prints in decimal here, while Serialize uses hex.
            builder.Append((this.Id == null ? "null" : this.Id.ToString()));
            builder.Append(" ");

            builder.Append("LogSegments=");
            builder.Append("[");
            for (int i = 0; i < LogSegments.Count; i++)
            {
                // A null segment prints as an empty string plus the separating space.
                builder.Append(LogSegments[i]?.ToString() + " ");
            }
            builder.Append("]");
            builder.Append(" ");

            builder.Append(">");

            return builder.ToString();
        }

        public override void SetRandom(System.Random rand)
        {
            Id = BaseSerializable.NextUInt64(rand);

            // Adds between 0 and 999 random segments to whatever the list already holds.
            int LogSegmentsCount = rand.Next(0, 1000);
            for (int LogSegmentsIter = 0; LogSegmentsIter < LogSegmentsCount; LogSegmentsIter++)
            {
                Ixdavan.VRA.Serialization.LogSegment_SR LogSegmentsInsert = new Ixdavan.VRA.Serialization.LogSegment_SR();
                LogSegmentsInsert.SetRandom(rand);
                LogSegments.Add(LogSegmentsInsert);
            }

        }
    }
}
