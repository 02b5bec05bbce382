/*
 * Wraps a list of analytics events and writes it as <[event event ...]>, with each event written
 * by its own Serialize. Deserialize reads events until one of them sees the list's closing ']' in
 * place of its opening '<'. CompareTo, Equals and GetHashCode compare the lists element by element
 * in order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    public class GetAnalyticsEventsRsp_SR : BaseSerializable
    {
        public List<AnalyticsEvent_SR> AnalyticsEvents { get; protected set; }

        public GetAnalyticsEventsRsp_SR()
        {
            AnalyticsEvents = new List<AnalyticsEvent_SR>();
        }

        public GetAnalyticsEventsRsp_SR(List<AnalyticsEvent_SR> analyticsEvents)
        {
            AnalyticsEvents = analyticsEvents;
        }

        /// <summary>
        /// An empty list writes &lt;[]&gt;, and each event adds its own &lt;...&gt; group between
        /// the brackets with no separator.
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");

            s.Write("[");
            for (int i = 0; i < AnalyticsEvents.Count; i++)
            {
                AnalyticsEvents[i].Serialize(s);
            }
            s.Write("]");

            s.Write(">");
        }

        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] chars = new char[2];
            s.Read(chars, 0, 1);
            // A top-level read passes '*', so false is returned only if the stream starts with
            // that character.
            if (chars[0] == containerEndChar) return false;
            if (chars[0] != '<') throw new FormatException("class serialization does not start with '<'");

            // Events are appended to the existing list, so deserializing into a list that already
            // has events throws instead of mixing old and new entries.
            if (AnalyticsEvents.Count > 0) throw new FormatException("AnalyticsEvents is not empty");
            s.Read(chars, 0, 1);
            if (chars[0] != '[') throw new FormatException("List serialization does not start with '['");
            while (true)
            {
                AnalyticsEvent_SR val = new AnalyticsEvent_SR();
                // Each element reads one character first. If that character is ']', it returns
                // false and the loop ends, and the discarded instance is never added. For <[]>,
                // the first read already ends the loop.
                if (!val.Deserialize(s, ']')) break;
                AnalyticsEvents.Add(val);
            }

            s.Read(chars, 0, 1);
            if (chars[0] != '>') throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (!this.Deserialize(s, '*'))
                throw new FormatException("main class deserialization failed");
        }

        /// <summary>
        /// Compares list lengths first (2 events against 4 returns -2). After that, it compares
        /// events pairwise by index, so the order of the list matters.
        /// </summary>
        public override int CompareTo(object o)
        {
            int comp;
            GetAnalyticsEventsRsp_SR other = (GetAnalyticsEventsRsp_SR)o;

            if (AnalyticsEvents.Count != other.AnalyticsEvents.Count)
                return (AnalyticsEvents.Count - other.AnalyticsEvents.Count);
            for (int i = 0; i < AnalyticsEvents.Count; i++)
            {
                comp = AnalyticsEvents[i].CompareTo(other.AnalyticsEvents[i]);
                if (comp != 0) return comp;
            }

            return 0;

        }

        public override bool Equals(object obj)
        {
            if (null == obj || GetType() != obj.GetType()) return false;
            return (CompareTo(obj) == 0);
        }

        /// <summary>
        /// Uses only the count, so lists that are equal under CompareTo also hash equally. Any two
        /// lists of the same length share a hash code.
        /// </summary>
        public override int GetHashCode()
        {
            return 0
                   + AnalyticsEvents.Count
                ;
        }

        public override string ToString()
        {
            StringBuilder res = new StringBuilder();
            res.Append("<");

            res.Append("AnalyticsEvents=");
            res.Append("[");
            for (int i = 0; i < AnalyticsEvents.Count; i++)
            {
                res.Append(AnalyticsEvents[i] + " ");
            }
            res.Append("]");
            res.Append(" ");

            res.Append(">");
            return res.ToString();
        }

        /// <summary>
        /// Appends 0 to 999 new random events to whatever the list already holds.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            for (int size = rand.Next(0, 1000); size > 0; size--)
            {
                AnalyticsEvent_SR val = new AnalyticsEvent_SR();
                val.SetRandom(rand);
                AnalyticsEvents.Add(val);
            }
        }
    }
}
