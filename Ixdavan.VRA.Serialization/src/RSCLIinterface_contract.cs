/*
 * Defines message types that each write themselves as nested angle-bracketed uppercase hex text
 * and read that text back through shared helpers such as DeserializeUlong and DeserializeEnum.
 * CheckpointStatusIterativelyV2_SR holds a checkpoint bitmap, an object state, a ulong identifier
 * and a flag. QueryCheckpointsIterativelyV2Rsp_SR maps ulong keys to such entries under a return
 * code, SetJournalHealthCheckpointsRsp_SR maps ulong keys to plain return codes, and
 * SetSyncAllowed_SR pairs a ulong with a flag. In each type, Serialize and the two-argument
 * Deserialize keep the same field order, CompareTo defines both ordering and Equals, and SetRandom
 * fills the fields with random values.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

using Ixdavan.VRA.Serialization;

namespace Ixdavan.VRA.Serialization
{
    public class CheckpointStatusIterativelyV2_SR : BaseSerializable
    {
        public CheckpointIdentifierBitmap_SR CheckpointIdentifiers { get; protected set; }
        public ObjectState_SR MirrorQueryStatus { get; protected set; }
        public ulong LastAppliedCheckpointIdentifier { get; protected set; }
        public bool MoreCheckpointsAvailable { get; protected set; }

        /// <summary>
        /// The bitmap starts as a fresh instance, so Serialize, CompareTo, GetHashCode and ToString
        /// can call it straight away on a default object.
        /// </summary>
        public CheckpointStatusIterativelyV2_SR()
        {
            CheckpointIdentifiers = new CheckpointIdentifierBitmap_SR();
            MirrorQueryStatus = ObjectState_SR.OBJECT_STATE__NOT_EXIST;
            LastAppliedCheckpointIdentifier = 0;
            MoreCheckpointsAvailable = false;
        }

        /// <summary>
        /// Keeps the given bitmap object itself, so changes made to it elsewhere show in this
        /// entry.
        /// </summary>
        public CheckpointStatusIterativelyV2_SR(
              CheckpointIdentifierBitmap_SR checkpointIdentifiers
            , ObjectState_SR mirrorQueryStatus
            , ulong lastAppliedCheckpointIdentifier
            , bool moreCheckpointsAvailable
            )
        {
            CheckpointIdentifiers = checkpointIdentifiers;
            MirrorQueryStatus = mirrorQueryStatus;
            LastAppliedCheckpointIdentifier = lastAppliedCheckpointIdentifier;
            MoreCheckpointsAvailable = moreCheckpointsAvailable;
        }

        /// <summary>
        /// The layout is '&lt;', then the bitmap's own text, then
        /// &lt;state&gt;&lt;last&gt;&lt;flag&gt; and a closing '&gt;', all in hex. State 2,
        /// identifier 255 and flag true write &lt;2&gt;&lt;FF&gt;&lt;1&gt; after the bitmap, since
        /// the flag goes out as 1 or 0.
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            CheckpointIdentifiers.Serialize(s);
            s.Write($"<{(int)MirrorQueryStatus:X}>");
            s.Write($"<{LastAppliedCheckpointIdentifier:X}>");
            s.Write($"<{(MoreCheckpointsAvailable ? 1 : 0):X}>");
            s.Write(">");
        }

        /// <summary>
        /// Reads the fields in exactly the order Serialize writes them, so reordering one side
        /// alone breaks round trips. Each property is assigned as soon as its field is read, so a
        /// FormatException partway through leaves the earlier fields already replaced.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] ch = new char[2];
            s.Read(ch, 0, 1);
            if (ch[0] == containerEndChar)
                return false;
            if (ch[0] != '<')
                throw new FormatException("class serialization does not start with '<'");
            // The bitmap is read into a new object rather than the current one, and the old one is
            // replaced only after that read returns.
            CheckpointIdentifierBitmap_SR CheckpointIdentifiers_temp = new CheckpointIdentifierBitmap_SR();
            CheckpointIdentifiers_temp.Deserialize(s, '*');
            CheckpointIdentifiers = CheckpointIdentifiers_temp;
            ObjectState_SR MirrorQueryStatus_temp = ObjectState_SR.OBJECT_STATE__NOT_EXIST;
            DeserializeEnum<ObjectState_SR>(s, '*', out MirrorQueryStatus_temp);
            MirrorQueryStatus = MirrorQueryStatus_temp;
            ulong LastAppliedCheckpointIdentifier_temp = 0;
            DeserializeUlong(s, '*', out LastAppliedCheckpointIdentifier_temp);
            LastAppliedCheckpointIdentifier = LastAppliedCheckpointIdentifier_temp;
            bool MoreCheckpointsAvailable_temp = false;
            DeserializeBool(s, '*', out MoreCheckpointsAvailable_temp);
            MoreCheckpointsAvailable = MoreCheckpointsAvailable_temp;
            s.Read(ch, 0, 1);
            if (ch[0] != '>')
                throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        /// <summary>
        /// This is the top-level entry point. Passing '*' as the end character makes a leading '*'
        /// fail here, and any other first character that is not '&lt;' throws from the inner call.
        /// </summary>
        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }
        }

        /// <summary>
        /// Compares bitmap, state, identifier and then flag, with false before true, and the first
        /// nonzero result wins. Equals depends on this, so a field left out here also drops out of
        /// equality.
        /// </summary>
        public override int CompareTo(object o)
        {
            int result;
            CheckpointStatusIterativelyV2_SR other = (CheckpointStatusIterativelyV2_SR)o;
            result = CheckpointIdentifiers.CompareTo(other.CheckpointIdentifiers);
            if (result != 0)
                return result;
            result = MirrorQueryStatus.CompareTo(other.MirrorQueryStatus);
            if (result != 0)
                return result;
            result = LastAppliedCheckpointIdentifier.CompareTo(other.LastAppliedCheckpointIdentifier);
            if (result != 0)
                return result;
            result = MoreCheckpointsAvailable.CompareTo(other.MoreCheckpointsAvailable);
            if (result != 0)
                return result;
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;
            return CompareTo(obj) == 0;
        }

        /// <summary>
        /// Sums the four field hashes. Two entries equal under CompareTo get the same sum provided
        /// the bitmap's own hash agrees with its comparison.
        /// </summary>
        public override int GetHashCode()
        {
            return 0 + CheckpointIdentifiers.GetHashCode() + MirrorQueryStatus.GetHashCode() + LastAppliedCheckpointIdentifier.GetHashCode() + MoreCheckpointsAvailable.GetHashCode();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<");
            sb.Append("CheckpointIdentifiers=");
            sb.Append(CheckpointIdentifiers.ToString());
            sb.Append(" ");
            sb.Append("MirrorQueryStatus=");
            sb.Append(MirrorQueryStatus.ToString());
            sb.Append(" ");
            sb.Append("LastAppliedCheckpointIdentifier=");
            sb.Append(LastAppliedCheckpointIdentifier.ToString());
            sb.Append(" ");
            sb.Append("MoreCheckpointsAvailable=");
            sb.Append(MoreCheckpointsAvailable.ToString());
            sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }

        /// <summary>
        /// Randomizes the existing bitmap in place rather than replacing it. States 0 to 99 may
        /// include values with no named member, which the int cast and the hex round trip still
        /// carry.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            CheckpointIdentifiers.SetRandom(rand);
            MirrorQueryStatus = (ObjectState_SR)rand.Next(0, 100);
            LastAppliedCheckpointIdentifier = NextUInt64(rand);
            MoreCheckpointsAvailable = rand.Next(0, 2) != 0;
        }
    }

    /// <summary>
    /// Same message shape as QueryCheckpointsIterativelyRsp_SR, but the map values are
    /// CheckpointStatusIterativelyV2_SR, so each key is followed by a V2 entry's text.
    /// </summary>
    public class QueryCheckpointsIterativelyV2Rsp_SR : BaseSerializable
    {
        public ReturnCode_SR ReturnCode { get; protected set; }
        public Dictionary<ulong, CheckpointStatusIterativelyV2_SR> MirrorsToCheckpointsStatusMap { get; protected set; }

        /// <summary>
        /// RC__SUCCESS and an empty map are also the state the two-argument Deserialize needs,
        /// since it refuses a non-empty map.
        /// </summary>
        public QueryCheckpointsIterativelyV2Rsp_SR()
        {
            ReturnCode = ReturnCode_SR.RC__SUCCESS;
            MirrorsToCheckpointsStatusMap = new Dictionary<ulong, CheckpointStatusIterativelyV2_SR>();
        }

        /// <summary>
        /// Stores the caller's dictionary itself, so later changes through either reference are
        /// seen by both.
        /// </summary>
        public QueryCheckpointsIterativelyV2Rsp_SR(
              ReturnCode_SR returnCode
            , Dictionary<ulong, CheckpointStatusIterativelyV2_SR> mirrorsToCheckpointsStatusMap
            )
        {
            ReturnCode = returnCode;
            MirrorsToCheckpointsStatusMap = mirrorsToCheckpointsStatusMap;
        }

        /// <summary>
        /// With ReturnCode 0 and no entries the output is &lt;&lt;0&gt;{}&gt;. Each entry adds its
        /// key as &lt;hex&gt; followed by the V2 entry's text, in the Dictionary's enumeration
        /// order.
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            s.Write($"<{(int)ReturnCode:X}>");
            s.Write("{");
            foreach (var keyValue in MirrorsToCheckpointsStatusMap)
            {
                s.Write($"<{keyValue.Key:X}>");
                keyValue.Value.Serialize(s);
            }
            s.Write("}");
            s.Write(">");
        }

        /// <summary>
        /// The first character splits three cases: containerEndChar returns false with only that
        /// character consumed, '&lt;' goes on, and anything else throws.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] ch = new char[2];
            s.Read(ch, 0, 1);
            if (ch[0] == containerEndChar)
                return false;
            if (ch[0] != '<')
                throw new FormatException("class serialization does not start with '<'");
            ReturnCode_SR ReturnCode_temp = ReturnCode_SR.RC__SUCCESS;
            DeserializeEnum<ReturnCode_SR>(s, '*', out ReturnCode_temp);
            ReturnCode = ReturnCode_temp;
            // Entries that are read are added to the current map, so a non-empty map is rejected
            // before any entry is read.
            if (MirrorsToCheckpointsStatusMap.Count > 0)
                throw new FormatException("MirrorsToCheckpointsStatusMap is not empty");
            s.Read(ch, 0, 1);
            if (ch[0] != '{')
                throw new FormatException("Dictionary serialization does not start with '}'");
            // Reads a key and then a value until the key read, using '}' as its end character,
            // returns false at the map's close. The value is also read with '}', so a map that
            // closes between a key and its value is thrown as malformed.
            for (;;)
            {
                ulong MirrorsToCheckpointsStatusMap_key = 0;
                if (!DeserializeUlong(s, '}', out MirrorsToCheckpointsStatusMap_key))
                    break;
                CheckpointStatusIterativelyV2_SR MirrorsToCheckpointsStatusMap_value = new CheckpointStatusIterativelyV2_SR();
                if (!MirrorsToCheckpointsStatusMap_value.Deserialize(s, '}'))
                    throw new Exception("Unexpected dictionary value format");
                // A key that appears twice keeps the later value, because the indexer overwrites.
                MirrorsToCheckpointsStatusMap[MirrorsToCheckpointsStatusMap_key] = MirrorsToCheckpointsStatusMap_value;
            }
            s.Read(ch, 0, 1);
            if (ch[0] != '>')
                throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }
        }

        /// <summary>
        /// Orders by return code, then by entry count as the difference of the counts, then by
        /// key/value pairs in ascending key order.
        /// </summary>
        public override int CompareTo(object o)
        {
            int result;
            QueryCheckpointsIterativelyV2Rsp_SR other = (QueryCheckpointsIterativelyV2Rsp_SR)o;
            result = ReturnCode.CompareTo(other.ReturnCode);
            if (result != 0)
                return result;
            if (MirrorsToCheckpointsStatusMap.Count != other.MirrorsToCheckpointsStatusMap.Count)
                return MirrorsToCheckpointsStatusMap.Count - other.MirrorsToCheckpointsStatusMap.Count;
            // The SortedDictionary copies put both sides in key order, so two maps built in
            // different insertion orders still compare equal.
            var sortedThis = new SortedDictionary<ulong, CheckpointStatusIterativelyV2_SR>(MirrorsToCheckpointsStatusMap);
            var sortedOther = new SortedDictionary<ulong, CheckpointStatusIterativelyV2_SR>(other.MirrorsToCheckpointsStatusMap);
            IEnumerator<KeyValuePair<ulong, CheckpointStatusIterativelyV2_SR>> thisEnumerator = sortedThis.GetEnumerator();
            IEnumerator<KeyValuePair<ulong, CheckpointStatusIterativelyV2_SR>> otherEnumerator = sortedOther.GetEnumerator();
            // The counts already match, so the two enumerators finish together and no trailing
            // pair is skipped.
            while (thisEnumerator.MoveNext() && otherEnumerator.MoveNext())
            {
                var thisPair = thisEnumerator.Current;
                var otherPair = otherEnumerator.Current;
                result = thisPair.Key.CompareTo(otherPair.Key);
                if (result != 0)
                    return result;
                result = thisPair.Value.CompareTo(otherPair.Value);
                if (result != 0)
                    return result;
            }
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;
            return CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            return 0 + ReturnCode.GetHashCode() + EntriesHash(MirrorsToCheckpointsStatusMap);
        }

        /// <summary>
        /// Meant as debug text only: decimal keys and the '?.' on values mean the output does not
        /// follow the Deserialize format, and a null value does not throw.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<");
            sb.Append("ReturnCode=");
            sb.Append(ReturnCode.ToString());
            sb.Append(" ");
            sb.Append("MirrorsToCheckpointsStatusMap=");
            sb.Append("{");
            foreach (var keyValue in MirrorsToCheckpointsStatusMap)
            {
                sb.Append(keyValue.Key.ToString() + "=>");
                sb.Append(keyValue.Value?.ToString() + " ");
            }
            sb.Append("}");
            sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }

        /// <summary>
        /// Adds up to 999 random entries without clearing existing ones; duplicate random keys
        /// overwrite, so Count may end below the number drawn.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            ReturnCode = (ReturnCode_SR)rand.Next(0, 100);
            int count = rand.Next(0, 1000);
            for (int i = 0; i < count; i++)
            {
                ulong MirrorsToCheckpointsStatusMap_key = NextUInt64(rand);
                CheckpointStatusIterativelyV2_SR MirrorsToCheckpointsStatusMap_value = new CheckpointStatusIterativelyV2_SR();
                MirrorsToCheckpointsStatusMap_value.SetRandom(rand);
                MirrorsToCheckpointsStatusMap[MirrorsToCheckpointsStatusMap_key] = MirrorsToCheckpointsStatusMap_value;
            }
        }
    }

    /// <summary>
    /// A response whose map values are bare return codes rather than nested objects, so each entry
    /// is just two bracketed hex numbers.
    /// </summary>
    public class SetJournalHealthCheckpointsRsp_SR : BaseSerializable
    {
        public ReturnCode_SR ReturnCode { get; protected set; }
        public Dictionary<ulong, ReturnCode_SR> MirrorsToReturnCodeMap { get; protected set; }

        public SetJournalHealthCheckpointsRsp_SR()
        {
            ReturnCode = ReturnCode_SR.RC__SUCCESS;
            MirrorsToReturnCodeMap = new Dictionary<ulong, ReturnCode_SR>();
        }

        public SetJournalHealthCheckpointsRsp_SR(
              ReturnCode_SR returnCode
            , Dictionary<ulong, ReturnCode_SR> mirrorsToReturnCodeMap
            )
        {
            ReturnCode = returnCode;
            MirrorsToReturnCodeMap = mirrorsToReturnCodeMap;
        }

        /// <summary>
        /// Key 16 with code 3 writes &lt;10&gt;&lt;3&gt;, so ReturnCode 0 with that single entry
        /// becomes &lt;&lt;0&gt;{&lt;10&gt;&lt;3&gt;}&gt;.
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            s.Write($"<{(int)ReturnCode:X}>");
            s.Write("{");
            foreach (var keyValue in MirrorsToReturnCodeMap)
            {
                s.Write($"<{keyValue.Key:X}>");
                s.Write($"<{(int)keyValue.Value:X}>");
            }
            s.Write("}");
            s.Write(">");
        }

        /// <summary>
        /// Follows the same first-character rule and empty-map requirement as the other responses,
        /// but values are read with DeserializeEnum rather than a nested Deserialize.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] ch = new char[2];
            s.Read(ch, 0, 1);
            if (ch[0] == containerEndChar)
                return false;
            if (ch[0] != '<')
                throw new FormatException("class serialization does not start with '<'");
            ReturnCode_SR ReturnCode_temp = ReturnCode_SR.RC__SUCCESS;
            DeserializeEnum<ReturnCode_SR>(s, '*', out ReturnCode_temp);
            ReturnCode = ReturnCode_temp;
            if (MirrorsToReturnCodeMap.Count > 0)
                throw new FormatException("MirrorsToReturnCodeMap is not empty");
            s.Read(ch, 0, 1);
            if (ch[0] != '{')
                throw new FormatException("Dictionary serialization does not start with '}'");
            for (;;)
            {
                ulong MirrorsToReturnCodeMap_key = 0;
                if (!DeserializeUlong(s, '}', out MirrorsToReturnCodeMap_key))
                    break;
                ReturnCode_SR MirrorsToReturnCodeMap_value = ReturnCode_SR.RC__SUCCESS;
                // A '}' where a code should follow its key means a key with no value, and that is
                // rejected rather than stored.
                if (!DeserializeEnum<ReturnCode_SR>(s, '}', out MirrorsToReturnCodeMap_value))
                    throw new Exception("Unexpected dictionary value format");
                MirrorsToReturnCodeMap[MirrorsToReturnCodeMap_key] = MirrorsToReturnCodeMap_value;
            }
            s.Read(ch, 0, 1);
            if (ch[0] != '>')
                throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }
        }

        /// <summary>
        /// Orders by return code, then entry count, then sorted pairs. Enum values compare by their
        /// underlying numbers, so an undefined code from SetRandom still orders consistently.
        /// </summary>
        public override int CompareTo(object o)
        {
            int result;
            SetJournalHealthCheckpointsRsp_SR other = (SetJournalHealthCheckpointsRsp_SR)o;
            result = ReturnCode.CompareTo(other.ReturnCode);
            if (result != 0)
                return result;
            if (MirrorsToReturnCodeMap.Count != other.MirrorsToReturnCodeMap.Count)
                return MirrorsToReturnCodeMap.Count - other.MirrorsToReturnCodeMap.Count;
            var sortedThis = new SortedDictionary<ulong, ReturnCode_SR>(MirrorsToReturnCodeMap);
            var sortedOther = new SortedDictionary<ulong, ReturnCode_SR>(other.MirrorsToReturnCodeMap);
            IEnumerator<KeyValuePair<ulong, ReturnCode_SR>> thisEnumerator = sortedThis.GetEnumerator();
            IEnumerator<KeyValuePair<ulong, ReturnCode_SR>> otherEnumerator = sortedOther.GetEnumerator();
            while (thisEnumerator.MoveNext() && otherEnumerator.MoveNext())
            {
                var thisPair = thisEnumerator.Current;
                var otherPair = otherEnumerator.Current;
                result = thisPair.Key.CompareTo(otherPair.Key);
                if (result != 0)
                    return result;
                result = thisPair.Value.CompareTo(otherPair.Value);
                if (result != 0)
                    return result;
            }
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;
            return CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            return 0 + ReturnCode.GetHashCode() + EntriesHash(MirrorsToReturnCodeMap);
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<");
            sb.Append("ReturnCode=");
            sb.Append(ReturnCode.ToString());
            sb.Append(" ");
            sb.Append("MirrorsToReturnCodeMap=");
            sb.Append("{");
            foreach (var keyValue in MirrorsToReturnCodeMap)
            {
                sb.Append(keyValue.Key.ToString() + "=>");
                // Enum ToString gives the member name, or the number when no member matches.
                sb.Append(keyValue.Value.ToString() + " ");
            }
            sb.Append("}");
            sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }

        public override void SetRandom(Random rand)
        {
            ReturnCode = (ReturnCode_SR)rand.Next(0, 100);
            int count = rand.Next(0, 1000);
            for (int i = 0; i < count; i++)
            {
                ulong MirrorsToReturnCodeMap_key = NextUInt64(rand);
                // Codes are drawn from 0 to 99 and cast directly. Codes without a named member
                // still survive Serialize, because it writes the int.
                ReturnCode_SR MirrorsToReturnCodeMap_value = (ReturnCode_SR)rand.Next(0, 100);
                MirrorsToReturnCodeMap[MirrorsToReturnCodeMap_key] = MirrorsToReturnCodeMap_value;
            }
        }
    }

    public class SetSyncAllowed_SR : BaseSerializable
    {
        public ulong MirrorIdentifier { get; protected set; }
        public bool IsAllowed { get; protected set; }

        public SetSyncAllowed_SR()
        {
            MirrorIdentifier = 0;
            IsAllowed = false;
        }

        public SetSyncAllowed_SR(
              ulong mirrorIdentifier
            , bool isAllowed
            )
        {
            MirrorIdentifier = mirrorIdentifier;
            IsAllowed = isAllowed;
        }

        /// <summary>
        /// Identifier 4096 with the flag set writes &lt;&lt;1000&gt;&lt;1&gt;&gt;, and a false flag
        /// writes &lt;0&gt;.
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            s.Write($"<{MirrorIdentifier:X}>");
            s.Write($"<{(IsAllowed ? 1 : 0):X}>");
            s.Write(">");
        }

        /// <summary>
        /// With no map inside, containerEndChar only matters when this object is read as an element
        /// of an enclosing container.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] ch = new char[2];
            s.Read(ch, 0, 1);
            if (ch[0] == containerEndChar)
                return false;
            if (ch[0] != '<')
                throw new FormatException("class serialization does not start with '<'");
            ulong MirrorIdentifier_temp = 0;
            // The identifier and the flag are read in the order Serialize writes them. Each is
            // assigned at once, so a failure on the flag leaves the new identifier in place.
            DeserializeUlong(s, '*', out MirrorIdentifier_temp);
            MirrorIdentifier = MirrorIdentifier_temp;
            bool IsAllowed_temp = false;
            DeserializeBool(s, '*', out IsAllowed_temp);
            IsAllowed = IsAllowed_temp;
            s.Read(ch, 0, 1);
            if (ch[0] != '>')
                throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }
        }

        /// <summary>
        /// The mirror identifier decides first, and IsAllowed breaks ties with false before true;
        /// Equals inherits this order.
        /// </summary>
        public override int CompareTo(object o)
        {
            int result;
            SetSyncAllowed_SR other = (SetSyncAllowed_SR)o;
            result = MirrorIdentifier.CompareTo(other.MirrorIdentifier);
            if (result != 0)
                return result;
            result = IsAllowed.CompareTo(other.IsAllowed);
            if (result != 0)
                return result;
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;
            return CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            return 0 + MirrorIdentifier.GetHashCode() + IsAllowed.GetHashCode();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<");
            sb.Append("MirrorIdentifier=");
            sb.Append(MirrorIdentifier.ToString());
            sb.Append(" ");
            sb.Append("IsAllowed=");
            sb.Append(IsAllowed.ToString());
            sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }

        /// <summary>
        /// The identifier comes from NextUInt64, and the flag is true when rand.Next(0, 2) returns
        /// 1, which happens about half the time.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            MirrorIdentifier = NextUInt64(rand);
            IsAllowed = rand.Next(0, 2) != 0;
        }
    }
}
