/*
 * Pairs a pool identifier with an ordered list of log segments and converts both to and from
 * bracketed text on a stream. Serialize writes the identifier in hex, then each segment through
 * its own Serialize inside square brackets. Deserialize reads segments one at a time until a
 * segment reader meets the closing bracket. Equality and ordering come from CompareTo, which
 * checks the identifier, then the list length, then each segment in turn.
 */
using System;
namespace Ixdavan.VRA.Serialization
{
    public class AddGrainsToGrainPool_SR : BaseSerializable
    {
        // Constructor
        public AddGrainsToGrainPool_SR()
        {
            Id = 0;
            LogSegments = new System.Collections.Generic.List<Ixdavan.VRA.Serialization.LogSegment_SR>();
        }

        /// <summary>
        /// Constructor.
        /// Initializes all fields.
        /// </summary>
        public AddGrainsToGrainPool_SR(ulong id, System.Collections.Generic.List<Ixdavan.VRA.Serialization.LogSegment_SR> logSegments)
        {
            Id = id;
            LogSegments = logSegments;
        }

        public ulong Id { get; protected set; }

        public System.Collections.Generic.List<Ixdavan.VRA.Serialization.LogSegment_SR> LogSegments { get; protected set; }


        public override void Serialize(System.IO.StreamWriter s)
        {

            s.Write("<");

            // Identifier 10 with two segments yields "<<A>[", then each segment's own text, then
            // "]>"; an empty list gives "<<A>[]>".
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

            // Deserialize only appends, so it needs the empty list the default constructor
            // supplies. Calling it twice on one object, or after constructing with a non-empty
            // list, throws here.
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

                // The segment reader consumes the next character. When that is ']' it returns
                // false with the bracket already gone, so the next read must find '>'.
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

            AddGrainsToGrainPool_SR obj = (AddGrainsToGrainPool_SR)o;

            tmpReturn = Id.CompareTo(obj.Id);
            if (tmpReturn != 0)
            {
                return tmpReturn;
            }

            if (this.LogSegments.Count != obj.LogSegments.Count)
            {
                // Counts are non-negative, so the difference cannot overflow; a 2-segment list
                // against a 5-segment one returns -3 and sorts first.
                return this.LogSegments.Count - obj.LogSegments.Count;
            }
            // Segments are compared position by position, so the same segments in a different
            // order are not equal.
            for (int i = 0; i < this.LogSegments.Count; i++)
            {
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
            // Only the segment count enters the hash, which still keeps equal objects hashing
            // alike because equal objects have the same count.
            tmpHashCode += LogSegments.Count;

            return tmpHashCode;
        }

        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            builder.Append("<");

            builder.Append("Id=");
            builder.Append((this.Id == null ? "null" : this.Id.ToString()));
            builder.Append(" ");

            builder.Append("LogSegments=");
            builder.Append("[");
            for (int i = 0; i < LogSegments.Count; i++)
            {
                // A null entry contributes only its trailing space.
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

            // Draws 0 to 999 segments, since the upper bound is exclusive, and appends them to
            // whatever the list already holds.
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
