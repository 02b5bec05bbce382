/*
 * Holds one analytics event, made of eight scalar fields and six string-keyed dictionaries, and
 * turns it into and back from a bracketed text format on a stream. Serialize writes the fields in
 * a fixed order: strings as <"...">, numbers and enum values as uppercase hex inside <...>, and
 * each dictionary as a {...} run of key/value pairs. Deserialize reads the fields back in exactly
 * that order, so the two methods must change together. The bool Deserialize overload lets an
 * enclosing list stop when it meets its own closing character, and the void overload is the
 * top-level entry. CompareTo defines an ordering that Equals reuses, and SetRandom fills an
 * instance with random content.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    /// <summary>
    /// Every property has a protected setter, so code outside this class and its subclasses sets
    /// contents only through a constructor, Deserialize or SetRandom.
    /// </summary>
    public class AnalyticsEvent_SR : BaseSerializable
    {
        public string EventName { get; protected set; }
        public string Category { get; protected set; }
        public AnalyticsEventAccountType_SR AnalyticsAccount { get; protected set; }
        public AnalyticsEventPriority_SR EventPriority { get; protected set; }
        public UInt64 Value { get; protected set; }
        public string Text { get; protected set; }
        public string Details { get; protected set; }
        public UInt64 VraTime { get; protected set; }
        public Dictionary<string, string> StringEntries { get; protected set; }
        public Dictionary<string, UInt32> U32Entries { get; protected set; }
        public Dictionary<string, UInt64> U64Entries { get; protected set; }
        public Dictionary<string, Int64> LongEntries { get; protected set; }
        public Dictionary<string, int> IntEntries { get; protected set; }
        /// <summary>
        /// Despite the name, the values here are strings. Serialize writes them quoted like
        /// StringEntries and not as hex numbers, and Deserialize reads them with DeserializeString.
        /// </summary>
        public Dictionary<string, string> DoubleEntries { get; protected set; }

        /// <summary>
        /// Uses empty strings and empty dictionaries instead of nulls, because Serialize,
        /// CompareTo, GetHashCode and ToString call members on every field without null checks. The
        /// empty dictionaries also pass the emptiness checks in Deserialize, so this constructor is
        /// the one to use before deserializing.
        /// </summary>
        public AnalyticsEvent_SR()
        {
            EventName = "";
            Category = "";
            AnalyticsAccount = AnalyticsEventAccountType_SR.ANALYTICS_ACCOUNT_DSS;
            EventPriority = AnalyticsEventPriority_SR.NORMAL_PRIORITY;
            Value = 0;
            Text = "";
            Details = "";
            VraTime = 0;
            StringEntries = new Dictionary<string, string>();
            U32Entries = new Dictionary<string, UInt32>();
            U64Entries = new Dictionary<string, UInt64>();
            LongEntries = new Dictionary<string, Int64>();
            IntEntries = new Dictionary<string, int>();
            DoubleEntries = new Dictionary<string, string>();
        }

        /// <summary>
        /// Stores the given dictionary references as they are, so the caller and this event share
        /// them, and later changes made through the caller's references show up in Serialize and
        /// CompareTo. Every string and dictionary must be non-null, because Serialize calls
        /// Contains and foreach on them.
        /// </summary>
        public AnalyticsEvent_SR(string eventName, string category, AnalyticsEventAccountType_SR analyticsAccount,
                                 AnalyticsEventPriority_SR eventPriority, UInt64 value, string text, string details,
                                 UInt64 vraTime, Dictionary<string, string> stringEntries,
                                 Dictionary<string, UInt32> u32Entries, Dictionary<string, UInt64> u64Entries,
                                 Dictionary<string, Int64> longEntries, Dictionary<string, int> intEntries,
                                 Dictionary<string, string> doubleEntries)
        {
            EventName = eventName;
            Category = category;
            AnalyticsAccount = analyticsAccount;
            EventPriority = eventPriority;
            Value = value;
            Text = text;
            Details = details;
            VraTime = vraTime;
            StringEntries = stringEntries;
            U32Entries = u32Entries;
            U64Entries = u64Entries;
            LongEntries = longEntries;
            IntEntries = intEntries;
            DoubleEntries = doubleEntries;
        }

        /// <summary>
        /// Writes the whole event as one &lt;...&gt; group. For example, EventName "Start" becomes
        /// &lt;"Start"&gt;, and a U32Entries holding "n" mapped to 255 becomes
        /// {&lt;"n"&gt;&lt;FF&gt;}. The six dictionary groups always appear in this order, each
        /// present even when empty as {}.
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");

            // The format has no escape for a double quote, so a string containing one would end
            // its own field early; it throws instead. Anything written before the throw, at least
            // the opening "<", stays in the stream.
            if (EventName.Contains("\"")) throw new Exception(
                "serializer cannot serialize strings with double quotes (\") member name=EventName val=" + EventName);
            s.Write("<\"" + EventName + "\">");

            if (Category.Contains("\"")) throw new Exception(
                "serializer cannot serialize strings with double quotes (\") member name=Category val=" + Category);
            s.Write("<\"" + Category + "\">");

            // Enum values are cast to int and written in hex. For example, a member whose int
            // value is 26 comes out as <1A>.
            s.Write(string.Format("<{0:X}>", (int)AnalyticsAccount));
            s.Write(string.Format("<{0:X}>", (int)EventPriority));
            s.Write(string.Format("<{0:X}>", Value));

            if (Text.Contains("\"")) throw new Exception(
                "serializer cannot serialize strings with double quotes (\") member name=Text val=" + Text);
            s.Write("<\"" + Text + "\">");

            if (Details.Contains("\"")) throw new Exception(
                "serializer cannot serialize strings with double quotes (\") member name=Details val=" + Details);
            s.Write("<\"" + Details + "\">");

            s.Write(string.Format("<{0:X}>", VraTime));

            // Each dictionary writes its pairs in the Dictionary's enumeration order, which is not
            // sorted. Two equal events can therefore produce different text.
            s.Write("{");
            foreach (KeyValuePair<string, string> pair in StringEntries)
            {
                if (pair.Key.Contains("\"")) throw new Exception(
                    "serializer cannot serialize strings with double quotes (\") member name=pair.Key val=" + pair.Key);
                s.Write("<\"" + pair.Key + "\">");
                if (pair.Value.Contains("\"")) throw new Exception(
                    "serializer cannot serialize strings with double quotes (\") member name=pair.Value val=" +
                    pair.Value);
                s.Write("<\"" + pair.Value + "\">");
            }
            s.Write("}");
            s.Write("{");
            foreach (KeyValuePair<string, UInt32> pair in U32Entries)
            {
                if (pair.Key.Contains("\"")) throw new Exception(
                    "serializer cannot serialize strings with double quotes (\") member name=pair.Key val=" + pair.Key);
                s.Write("<\"" + pair.Key + "\">");
                s.Write(string.Format("<{0:X}>", pair.Value));
            }
            s.Write("}");
            s.Write("{");
            foreach (KeyValuePair<string, UInt64> pair in U64Entries)
            {
                if (pair.Key.Contains("\"")) throw new Exception(
                    "serializer cannot serialize strings with double quotes (\") member name=pair.Key val=" + pair.Key);
                s.Write("<\"" + pair.Key + "\">");
                s.Write(string.Format("<{0:X}>", pair.Value));
            }
            s.Write("}");
            s.Write("{");
            // A negative Int64 formatted with X comes out as its two's-complement hex; for
            // example, -1 becomes FFFFFFFFFFFFFFFF.
            foreach (KeyValuePair<string, Int64> pair in LongEntries)
            {
                if (pair.Key.Contains("\"")) throw new Exception(
                    "serializer cannot serialize strings with double quotes (\") member name=pair.Key val=" + pair.Key);
                s.Write("<\"" + pair.Key + "\">");
                s.Write(string.Format("<{0:X}>", pair.Value));
            }
            s.Write("}");
            s.Write("{");
            foreach (KeyValuePair<string, int> pair in IntEntries)
            {
                if (pair.Key.Contains("\"")) throw new Exception(
                    "serializer cannot serialize strings with double quotes (\") member name=pair.Key val=" + pair.Key);
                s.Write("<\"" + pair.Key + "\">");
                s.Write(string.Format("<{0:X}>", pair.Value));
            }
            s.Write("}");
            s.Write("{");
            foreach (KeyValuePair<string, string> pair in DoubleEntries)
            {
                if (pair.Key.Contains("\"")) throw new Exception(
                    "serializer cannot serialize strings with double quotes (\") member name=pair.Key val=" + pair.Key);
                s.Write("<\"" + pair.Key + "\">");
                if (pair.Value.Contains("\"")) throw new Exception(
                    "serializer cannot serialize strings with double quotes (\") member name=pair.Value val=" +
                    pair.Value);
                s.Write("<\"" + pair.Value + "\">");
            }
            s.Write("}");

            // Closes the group opened at the start; Deserialize checks for this character last.
            s.Write(">");
        }

        /// <summary>
        /// Reads one event written by Serialize. It returns false without consuming more than one
        /// character when the first character is containerEndChar, which is how a list reader
        /// learns that no further events follow. Any other character than '&lt;' throws. Scalar
        /// properties are assigned as they are read, so a throw later on leaves the instance partly
        /// overwritten.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] chars = new char[2];
            s.Read(chars, 0, 1);
            if (chars[0] == containerEndChar) return false;
            if (chars[0] != '<') throw new FormatException("class serialization does not start with '<'");

            string eventNameValue = "";
            // The return value of the scalar reads is ignored; '*' is passed as their end
            // character because a scalar field has no enclosing container here.
            DeserializeString(s, '*', out eventNameValue);
            EventName = eventNameValue;

            string categoryValue = "";
            DeserializeString(s, '*', out categoryValue);
            Category = categoryValue;

            AnalyticsEventAccountType_SR analyticsAccountValue = AnalyticsEventAccountType_SR.ANALYTICS_ACCOUNT_DSS;
            DeserializeEnum(s, '*', out analyticsAccountValue);
            AnalyticsAccount = analyticsAccountValue;

            AnalyticsEventPriority_SR eventPriorityValue = AnalyticsEventPriority_SR.NORMAL_PRIORITY;
            DeserializeEnum(s, '*', out eventPriorityValue);
            EventPriority = eventPriorityValue;

            UInt64 valueValue = 0;
            DeserializeUlong(s, '*', out valueValue);
            Value = valueValue;

            string textValue = "";
            DeserializeString(s, '*', out textValue);
            Text = textValue;

            string detailsValue = "";
            DeserializeString(s, '*', out detailsValue);
            Details = detailsValue;

            UInt64 vraTimeValue = 0;
            DeserializeUlong(s, '*', out vraTimeValue);
            VraTime = vraTimeValue;

            // Entries are added to the existing dictionary, so a non-empty one would mix old and
            // new data. Calling Deserialize a second time on an instance that got any entries
            // therefore throws here, after the scalar fields have already been replaced.
            if (StringEntries.Count > 0) throw new FormatException("StringEntries is not empty");
            s.Read(chars, 0, 1);
            if (chars[0] != '{') throw new FormatException("Dictionary serialization does not start with '}'");
            while (true)
            {
                string keyString = "";
                // A false return from reading the key is taken as the closing '}', so this loop
                // ends on it. An empty group {} ends at the first read.
                if (!DeserializeString(s, '}', out keyString)) break;
                string valueString = "";
                // Once a key has been read, the value must follow; a '}' in its place means an
                // unpaired key and throws.
                if (!DeserializeString(s, '}', out valueString))
                    throw new Exception("Unexpected dictionary value format");
                // The indexer keeps the last value when the text repeats a key, instead of
                // throwing as Add would.
                StringEntries[keyString] = valueString;
            }

            if (U32Entries.Count > 0) throw new FormatException("U32Entries is not empty");
            s.Read(chars, 0, 1);
            if (chars[0] != '{') throw new FormatException("Dictionary serialization does not start with '}'");
            while (true)
            {
                string keyString = "";
                if (!DeserializeString(s, '}', out keyString)) break;
                UInt32 valueString = 0;
                if (!DeserializeUint(s, '}', out valueString))
                    throw new Exception("Unexpected dictionary value format");
                U32Entries[keyString] = valueString;
            }

            if (U64Entries.Count > 0) throw new FormatException("U64Entries is not empty");
            s.Read(chars, 0, 1);
            if (chars[0] != '{') throw new FormatException("Dictionary serialization does not start with '}'");
            while (true)
            {
                string keyString = "";
                if (!DeserializeString(s, '}', out keyString)) break;
                UInt64 valueString = 0;
                if (!DeserializeUlong(s, '}', out valueString))
                    throw new Exception("Unexpected dictionary value format");
                U64Entries[keyString] = valueString;
            }

            if (LongEntries.Count > 0) throw new FormatException("LongEntries is not empty");
            s.Read(chars, 0, 1);
            if (chars[0] != '{') throw new FormatException("Dictionary serialization does not start with '}'");
            while (true)
            {
                string keyString = "";
                if (!DeserializeString(s, '}', out keyString)) break;
                Int64 valueString = 0;
                if (!DeserializeLong(s, '}', out valueString))
                    throw new Exception("Unexpected dictionary value format");
                LongEntries[keyString] = valueString;
            }

            if (IntEntries.Count > 0) throw new FormatException("IntEntries is not empty");
            s.Read(chars, 0, 1);
            if (chars[0] != '{') throw new FormatException("Dictionary serialization does not start with '}'");
            while (true)
            {
                string keyString = "";
                if (!DeserializeString(s, '}', out keyString)) break;
                int valueString = 0;
                if (!DeserializeInt(s, '}', out valueString))
                    throw new Exception("Unexpected dictionary value format");
                IntEntries[keyString] = valueString;
            }

            if (DoubleEntries.Count > 0) throw new FormatException("DoubleEntries is not empty");
            s.Read(chars, 0, 1);
            if (chars[0] != '{') throw new FormatException("Dictionary serialization does not start with '}'");
            while (true)
            {
                string keyString = "";
                if (!DeserializeString(s, '}', out keyString)) break;
                string valueString = "";
                if (!DeserializeString(s, '}', out valueString))
                    throw new Exception("Unexpected dictionary value format");
                DoubleEntries[keyString] = valueString;
            }

            // After the six dictionary groups, only the '>' that Serialize writes last may come
            // next.
            s.Read(chars, 0, 1);
            if (chars[0] != '>') throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        /// <summary>
        /// The top-level entry point. Here '*' is passed as the container end, so the only way the
        /// bool overload returns false is when the first character read is '*'. That case is
        /// reported as a format error.
        /// </summary>
        public override void Deserialize(StreamReader s)
        {
            if (!this.Deserialize(s, '*'))
                throw new FormatException("main class deserialization failed");
        }

        /// <summary>
        /// Compares the scalar fields in declaration order and returns the first non-zero result.
        /// Then, for each dictionary in turn, it compares first the entry counts and then the
        /// entries sorted by key. For example, {"b":1,"a":2} against {"a":2,"c":0} sorts to a,b
        /// versus a,c: the "a" pairs match, and "b" against "c" gives a negative result.
        /// </summary>
        public override int CompareTo(object o)
        {
            int comp;
            // The cast throws InvalidCastException for any other type, and a null argument fails
            // when other's fields are read, so callers should go through Equals for mixed input.
            AnalyticsEvent_SR other = (AnalyticsEvent_SR)o;

            comp = EventName.CompareTo(other.EventName);
            if (comp != 0) return comp;
            comp = Category.CompareTo(other.Category);
            if (comp != 0) return comp;
            comp = AnalyticsAccount.CompareTo(other.AnalyticsAccount);
            if (comp != 0) return comp;
            comp = EventPriority.CompareTo(other.EventPriority);
            if (comp != 0) return comp;
            comp = Value.CompareTo(other.Value);
            if (comp != 0) return comp;
            comp = Text.CompareTo(other.Text);
            if (comp != 0) return comp;
            comp = Details.CompareTo(other.Details);
            if (comp != 0) return comp;
            comp = VraTime.CompareTo(other.VraTime);
            if (comp != 0) return comp;

            // A dictionary with fewer entries orders first; for example, 3 entries against 5
            // returns -2, with no key comparison at all.
            if (StringEntries.Count != other.StringEntries.Count) return (StringEntries.Count - other.StringEntries.Count);
            // Copying into SortedDictionary puts both sides in key order, so insertion order has
            // no effect on the result.
            SortedDictionary<string, string> StringEntriesSortedDictionary =
                new SortedDictionary<string, string>(StringEntries);
            SortedDictionary<string, string> OtherStringEntriesSortedDictionary =
                new SortedDictionary<string, string>(other.StringEntries);
            IEnumerator<KeyValuePair<string, string>> StringEntriesenumerator =
                StringEntriesSortedDictionary.GetEnumerator();
            IEnumerator<KeyValuePair<string, string>> OtherStringEntriesenumerator =
                OtherStringEntriesSortedDictionary.GetEnumerator();
            // The counts are already known to be equal here, so both enumerators run out together
            // and the && never leaves an entry unchecked.
            while (StringEntriesenumerator.MoveNext() && OtherStringEntriesenumerator.MoveNext())
            {
                KeyValuePair<string, string> pair1 = StringEntriesenumerator.Current;
                KeyValuePair<string, string> pair2 = OtherStringEntriesenumerator.Current;
                comp = pair1.Key.CompareTo(pair2.Key);
                if (comp != 0) return comp;
                comp = pair1.Value.CompareTo(pair2.Value);
                if (comp != 0) return comp;
            }

            if (U32Entries.Count != other.U32Entries.Count) return (U32Entries.Count - other.U32Entries.Count);
            SortedDictionary<string, UInt32> U32EntriesSortedDictionary = new SortedDictionary<string, UInt32>(U32Entries);
            SortedDictionary<string, UInt32> OtherU32EntriesSortedDictionary =
                new SortedDictionary<string, UInt32>(other.U32Entries);
            IEnumerator<KeyValuePair<string, UInt32>> U32Entriesenumerator = U32EntriesSortedDictionary.GetEnumerator();
            IEnumerator<KeyValuePair<string, UInt32>> OtherU32Entriesenumerator =
                OtherU32EntriesSortedDictionary.GetEnumerator();
            while (U32Entriesenumerator.MoveNext() && OtherU32Entriesenumerator.MoveNext())
            {
                KeyValuePair<string, UInt32> pair1 = U32Entriesenumerator.Current;
                KeyValuePair<string, UInt32> pair2 = OtherU32Entriesenumerator.Current;
                comp = pair1.Key.CompareTo(pair2.Key);
                if (comp != 0) return comp;
                comp = pair1.Value.CompareTo(pair2.Value);
                if (comp != 0) return comp;
            }

            if (U64Entries.Count != other.U64Entries.Count) return (U64Entries.Count - other.U64Entries.Count);
            SortedDictionary<string, UInt64> U64EntriesSortedDictionary = new SortedDictionary<string, UInt64>(U64Entries);
            SortedDictionary<string, UInt64> OtherU64EntriesSortedDictionary =
                new SortedDictionary<string, UInt64>(other.U64Entries);
            IEnumerator<KeyValuePair<string, UInt64>> U64Entriesenumerator = U64EntriesSortedDictionary.GetEnumerator();
            IEnumerator<KeyValuePair<string, UInt64>> OtherU64Entriesenumerator =
                OtherU64EntriesSortedDictionary.GetEnumerator();
            while (U64Entriesenumerator.MoveNext() && OtherU64Entriesenumerator.MoveNext())
            {
                KeyValuePair<string, UInt64> pair1 = U64Entriesenumerator.Current;
                KeyValuePair<string, UInt64> pair2 = OtherU64Entriesenumerator.Current;
                comp = pair1.Key.CompareTo(pair2.Key);
                if (comp != 0) return comp;
                comp = pair1.Value.CompareTo(pair2.Value);
                if (comp != 0) return comp;
            }

            if (LongEntries.Count != other.LongEntries.Count) return (LongEntries.Count - other.LongEntries.Count);
            SortedDictionary<string, Int64> LongEntriesSortedDictionary = new SortedDictionary<string, Int64>(LongEntries);
            SortedDictionary<string, Int64> OtherLongEntriesSortedDictionary =
                new SortedDictionary<string, Int64>(other.LongEntries);
            IEnumerator<KeyValuePair<string, Int64>> LongEntriesenumerator = LongEntriesSortedDictionary.GetEnumerator();
            IEnumerator<KeyValuePair<string, Int64>> OtherLongEntriesenumerator =
                OtherLongEntriesSortedDictionary.GetEnumerator();
            while (LongEntriesenumerator.MoveNext() && OtherLongEntriesenumerator.MoveNext())
            {
                KeyValuePair<string, Int64> pair1 = LongEntriesenumerator.Current;
                KeyValuePair<string, Int64> pair2 = OtherLongEntriesenumerator.Current;
                comp = pair1.Key.CompareTo(pair2.Key);
                if (comp != 0) return comp;
                comp = pair1.Value.CompareTo(pair2.Value);
                if (comp != 0) return comp;
            }

            if (IntEntries.Count != other.IntEntries.Count) return (IntEntries.Count - other.IntEntries.Count);
            SortedDictionary<string, int> IntEntriesSortedDictionary = new SortedDictionary<string, int>(IntEntries);
            SortedDictionary<string, int> OtherIntEntriesSortedDictionary =
                new SortedDictionary<string, int>(other.IntEntries);
            IEnumerator<KeyValuePair<string, int>> IntEntriesenumerator = IntEntriesSortedDictionary.GetEnumerator();
            IEnumerator<KeyValuePair<string, int>> OtherIntEntriesenumerator =
                OtherIntEntriesSortedDictionary.GetEnumerator();
            while (IntEntriesenumerator.MoveNext() && OtherIntEntriesenumerator.MoveNext())
            {
                KeyValuePair<string, int> pair1 = IntEntriesenumerator.Current;
                KeyValuePair<string, int> pair2 = OtherIntEntriesenumerator.Current;
                comp = pair1.Key.CompareTo(pair2.Key);
                if (comp != 0) return comp;
                comp = pair1.Value.CompareTo(pair2.Value);
                if (comp != 0) return comp;
            }

            if (DoubleEntries.Count != other.DoubleEntries.Count) return (DoubleEntries.Count - other.DoubleEntries.Count);
            SortedDictionary<string, string> DoubleEntriesSortedDictionary =
                new SortedDictionary<string, string>(DoubleEntries);
            SortedDictionary<string, string> OtherDoubleEntriesSortedDictionary =
                new SortedDictionary<string, string>(other.DoubleEntries);
            IEnumerator<KeyValuePair<string, string>> DoubleEntriesenumerator =
                DoubleEntriesSortedDictionary.GetEnumerator();
            IEnumerator<KeyValuePair<string, string>> OtherDoubleEntriesenumerator =
                OtherDoubleEntriesSortedDictionary.GetEnumerator();
            while (DoubleEntriesenumerator.MoveNext() && OtherDoubleEntriesenumerator.MoveNext())
            {
                KeyValuePair<string, string> pair1 = DoubleEntriesenumerator.Current;
                KeyValuePair<string, string> pair2 = OtherDoubleEntriesenumerator.Current;
                comp = pair1.Key.CompareTo(pair2.Key);
                if (comp != 0) return comp;
                comp = pair1.Value.CompareTo(pair2.Value);
                if (comp != 0) return comp;
            }

            // Zero only when every scalar field and every dictionary pair matched.
            return 0;

        }

        /// <summary>
        /// Requires the exact same runtime type, so a subclass instance never equals a base
        /// instance even when CompareTo would return 0.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (null == obj || GetType() != obj.GetType()) return false;
            return (CompareTo(obj) == 0);
        }

        /// <summary>
        /// The dictionary terms add hash codes of their entries, independent of insertion order, so
        /// two events that are Equal but hold different dictionary instances get the same hash
        /// code, which matters in a hash set or as a dictionary key.
        /// </summary>
        public override int GetHashCode()
        {
            // Terms are plain int additions, which wrap on overflow in C#'s default unchecked
            // context instead of throwing.
            return 0
                   + EventName.GetHashCode()
                   + Category.GetHashCode()
                   + AnalyticsAccount.GetHashCode()
                   + EventPriority.GetHashCode()
                   + Value.GetHashCode()
                   + Text.GetHashCode()
                   + Details.GetHashCode()
                   + VraTime.GetHashCode()
                   + EntriesHash(StringEntries)
                   + EntriesHash(U32Entries)
                   + EntriesHash(U64Entries)
                   + EntriesHash(LongEntries)
                   + EntriesHash(IntEntries)
                   + EntriesHash(DoubleEntries)
                ;
        }

        /// <summary>
        /// Builds a readable dump for logs or debugging, not the serialized form. Strings are
        /// unquoted, enums show through their ToString, and dictionaries list key=&gt;value pairs
        /// in enumeration order, so the text cannot be fed to Deserialize.
        /// </summary>
        public override string ToString()
        {
            StringBuilder res = new StringBuilder();
            res.Append("<");

            res.Append("EventName=");
            res.Append(this.EventName.ToString());
            res.Append(" ");

            res.Append("Category=");
            res.Append(this.Category.ToString());
            res.Append(" ");

            res.Append("AnalyticsAccount=");
            res.Append(this.AnalyticsAccount.ToString());
            res.Append(" ");

            res.Append("EventPriority=");
            res.Append(this.EventPriority.ToString());
            res.Append(" ");

            res.Append("Value=");
            res.Append(this.Value.ToString());
            res.Append(" ");

            res.Append("Text=");
            res.Append(this.Text.ToString());
            res.Append(" ");

            res.Append("Details=");
            res.Append(this.Details.ToString());
            res.Append(" ");

            res.Append("VraTime=");
            res.Append(this.VraTime.ToString());
            res.Append(" ");

            res.Append("StringEntries=");
            res.Append("{");
            foreach (KeyValuePair<string, string> pair in StringEntries)
            {
                res.Append(pair.Key + "=>");
                res.Append(pair.Value + " ");
            }
            res.Append("}");
            res.Append(" ");

            res.Append("U32Entries=");
            res.Append("{");
            foreach (KeyValuePair<string, UInt32> pair in U32Entries)
            {
                res.Append(pair.Key + "=>");
                res.Append(pair.Value.ToString() + " ");
            }
            res.Append("}");
            res.Append(" ");

            res.Append("U64Entries=");
            res.Append("{");
            foreach (KeyValuePair<string, UInt64> pair in U64Entries)
            {
                res.Append(pair.Key + "=>");
                res.Append(pair.Value.ToString() + " ");
            }
            res.Append("}");
            res.Append(" ");

            res.Append("LongEntries=");
            res.Append("{");
            foreach (KeyValuePair<string, Int64> pair in LongEntries)
            {
                res.Append(pair.Key + "=>");
                res.Append(pair.Value.ToString() + " ");
            }
            res.Append("}");
            res.Append(" ");

            res.Append("IntEntries=");
            res.Append("{");
            foreach (KeyValuePair<string, int> pair in IntEntries)
            {
                res.Append(pair.Key + "=>");
                res.Append(pair.Value.ToString() + " ");
            }
            res.Append("}");
            res.Append(" ");

            res.Append("DoubleEntries=");
            res.Append("{");
            foreach (KeyValuePair<string, string> pair in DoubleEntries)
            {
                res.Append(pair.Key + "=>");
                res.Append(pair.Value + " ");
            }
            res.Append("}");
            res.Append(" ");

            res.Append(">");
            return res.ToString();
        }

        /// <summary>
        /// Adds to the current contents rather than replacing them, so the dictionaries only hold
        /// purely random data when this is called on a freshly constructed instance.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            EventName = RandomString(rand);
            Category = RandomString(rand);
            // Next(0, 100) yields 0 to 99, and C# allows casting any of these to the enum whether
            // or not a member has that value.
            AnalyticsAccount = (AnalyticsEventAccountType_SR)rand.Next(0, 100);
            EventPriority = (AnalyticsEventPriority_SR)rand.Next(0, 100);
            Value = BaseSerializable.NextUInt64(rand);
            Text = RandomString(rand);
            Details = RandomString(rand);
            VraTime = BaseSerializable.NextUInt64(rand);
            {
                // Runs 0 to 999 times. Random keys can repeat, and the indexer then overwrites the
                // earlier pair, so the final count can be lower than the drawn size.
                for (int size = rand.Next(0, 1000); size > 0; size--)
                {
                    string keyString = string.Empty;
                    keyString = RandomString(rand);
                    string valueString = string.Empty;
                    valueString = RandomString(rand);
                    StringEntries[keyString] = valueString;
                }
            }
            {
                for (int size = rand.Next(0, 1000); size > 0; size--)
                {
                    string keyString = string.Empty;
                    keyString = RandomString(rand);
                    UInt32 valueString = 0;
                    valueString = BaseSerializable.NextUInt32(rand);
                    U32Entries[keyString] = valueString;
                }
            }
            {
                for (int size = rand.Next(0, 1000); size > 0; size--)
                {
                    string keyString = string.Empty;
                    keyString = RandomString(rand);
                    UInt64 valueString = 0;
                    valueString = BaseSerializable.NextUInt64(rand);
                    U64Entries[keyString] = valueString;
                }
            }
            {
                for (int size = rand.Next(0, 1000); size > 0; size--)
                {
                    string keyString = string.Empty;
                    keyString = RandomString(rand);
                    Int64 valueString = 0;
                    valueString = BaseSerializable.NextInt64(rand);
                    LongEntries[keyString] = valueString;
                }
            }
            {
                for (int size = rand.Next(0, 1000); size > 0; size--)
                {
                    string keyString = string.Empty;
                    keyString = RandomString(rand);
                    int valueString = 0;
                    // Next(0, Int32.MaxValue) never returns a negative value, so IntEntries gets
                    // no negative values from this method.
                    valueString = rand.Next(0, Int32.MaxValue);
                    IntEntries[keyString] = valueString;
                }
            }
            {
                for (int size = rand.Next(0, 1000); size > 0; size--)
                {
                    string keyString = string.Empty;
                    keyString = RandomString(rand);
                    string valueString = string.Empty;
                    valueString = RandomString(rand);
                    DoubleEntries[keyString] = valueString;
                }
            }
        }
    }
}
