/*
 * Describes a mirror and its grain pools: an owner string, a mirror id, an optional metadata log
 * segment, a role-to-id pool map, a protected volume id, disk location parameters, two flags and
 * mirror settings. These are converted to and from the bracketed hex text form. The optional
 * segment follows a 0/1 presence flag, and the map is written between '{' and '}' as alternating
 * key and value tokens. Deserialize reads the fields in exactly the order Serialize writes them,
 * delegating nested blocks to their own Deserialize with '*' as the end marker. CompareTo gives a
 * field order that ignores map insertion order, and Equals and GetHashCode rest on it.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace Ixdavan.VRA.Serialization
{
    /// <summary>
    /// Example: owner "ab", mirror 16, no segment, one pool (role 4 to 0x20) and volume 1 give
    /// "&lt;&lt;"ab"&gt;&lt;10&gt;&lt;0&gt;{&lt;4&gt;&lt;20&gt;}&lt;1&gt;". This is followed by the
    /// disk location block, "&lt;0&gt;&lt;0&gt;", the settings block and "&gt;".
    /// </summary>
    public class CreateMirrorWithGrainPools_SR : BaseSerializable
    {
        // <CreateMirrorWithGrainPools_SR>
        //    <cstring>            // owner GUID
        //    <uint64>             // mirror id
        //    <int32>              // whether metadata logsegment is valid
        //    <LogSegment_SR>   
        //    {
        //        <JournalRole_SR> // 4, used for distinguishing grain logs, other values can be used for testing
        //        <uint64>             // vsan log vmdk FQ
        //    }
        //    <uint64>             // protected volume vmdk fully qualified path
        //    <DiskLocationParams_SR>   // scsi id, etc
        //    <uint32>             // whether this disk is RDM (used when out of #LogSegments_SR for saving memory)
        //    <uint32>             // whether this mirror should start synchronization from scratch (for new protections only)
        //    <MirrorSettings_SR>
        // </CreateMirrorWithGrainPools_SR>
       

        public string OwnersIdentifierGuid { get; protected set; }
        public ulong MirrorIdentifier { get; protected set; }
        public LogSegment_SR MetadataLogSegment { get; protected set; }    // Optional
        public Dictionary<JournalRole_SR, ulong> GrainPools { get; protected set; }
        public ulong ProtectedVolumeIdentifier { get; protected set; }
        public DiskLocationParams_SR Dlp { get; protected set; }
        public bool IsRdm { get; protected set; }
        public bool IsNew { get; protected set; }
        public MirrorSettings_SR MirrorSettings { get; protected set; }

        /// <summary>
        /// This is the state Deserialize expects: the map must be empty or Deserialize throws, and
        /// the metadata segment starts absent (null).
        /// </summary>
        public CreateMirrorWithGrainPools_SR()
        {
            OwnersIdentifierGuid = "";
            MirrorIdentifier = 0;
            MetadataLogSegment = null;
            GrainPools = new Dictionary<JournalRole_SR, ulong>();
            ProtectedVolumeIdentifier = 0;
            Dlp = new DiskLocationParams_SR();
            IsRdm = false;
            IsNew = false;
            MirrorSettings = new MirrorSettings_SR();
        }
        
        /// <summary>
        /// Stores the given references as they are. The owner string, Dlp and MirrorSettings must
        /// be non-null because Serialize, CompareTo and GetHashCode use them without checks.
        /// metadataLogSegment may be null, which marks the segment as absent.
        /// </summary>
        public CreateMirrorWithGrainPools_SR(string ownersIdentifierGuid, ulong mirrorIdentifier, LogSegment_SR metadataLogSegment, Dictionary<JournalRole_SR, ulong> grainPools, ulong protectedVolumeIdentifier, DiskLocationParams_SR dlp, bool isRdm, bool isNew, MirrorSettings_SR mirrorSettings)
        {
            OwnersIdentifierGuid = ownersIdentifierGuid;
            MirrorIdentifier = mirrorIdentifier;
            MetadataLogSegment = metadataLogSegment;
            GrainPools = grainPools;
            ProtectedVolumeIdentifier = protectedVolumeIdentifier;
            Dlp = dlp;
            IsRdm = isRdm;
            IsNew = isNew;
            MirrorSettings = mirrorSettings;
        }
        
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
        
            // serialize class members
            if (OwnersIdentifierGuid.Contains("\"")) {
                // The string is written raw between double quotes with no escaping, so a value
                // containing a quote is refused. The opening '<' has already been written to the
                // stream when this throws.
                throw new Exception("serializer cannot serialize strings with double quotes (\") member name="
                    + "OwnersIdentifierGuid" + " val=" + OwnersIdentifierGuid);
}
// The owner is written quoted, e.g. "ab" becomes <"ab">, and the mirror id follows immediately in
// hex.
s.Write("<\"" + OwnersIdentifierGuid + "\">");            s.Write(String.Format("<{0:X}>", MirrorIdentifier));
            // Presence flag: 1 followed by the segment's block, or 0 and nothing else, so an
            // absent segment gives just "<0>".
            var is_metadata_log_segment_exist = MetadataLogSegment == null ? 0 : 1;
            s.Write(String.Format("<{0:X}>", is_metadata_log_segment_exist));
            if (is_metadata_log_segment_exist != 0)
            {
            
                MetadataLogSegment.Serialize(s);
            }
            s.Write("{");
            // Pairs go out in the dictionary's enumeration order, each key as its enum integer and
            // each value in hex; an empty map writes "{}".
            foreach (KeyValuePair<JournalRole_SR, ulong> kvp in GrainPools)
            {
                s.Write(String.Format("<{0:X}>", (int)kvp.Key));
                s.Write(String.Format("<{0:X}>", kvp.Value));
            }
            s.Write("}");
            s.Write(String.Format("<{0:X}>", ProtectedVolumeIdentifier));
            
            // Disk location and mirror settings write their own blocks with no flag, so both must
            // be present.
            Dlp.Serialize(s);
            s.Write(String.Format("<{0:X}>", IsRdm ? 1 : 0));
            s.Write(String.Format("<{0:X}>", IsNew ? 1 : 0));
            
            MirrorSettings.Serialize(s);
            s.Write(">");
        }
        
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] cb = new char[2];
            s.Read(cb, 0, 1);
            if (cb[0] == containerEndChar)
            {
                return false;
            }
        
            if (cb[0] != '<')
            {
                throw new System.FormatException("class serialization does not start with '<'");
            }
        
            String Tmp_String = "";
            // Reads back the quoted owner string written by Serialize.
            DeserializeString(s, '*', out Tmp_String);
            OwnersIdentifierGuid = Tmp_String;
            ulong Tmp_ulong = 0;
            DeserializeUlong(s, '*', out Tmp_ulong);
            MirrorIdentifier = Tmp_ulong;
            int IsMetadataLogSegmentExist;
// A nonzero flag means a segment block follows. With 0 nothing is read, and MetadataLogSegment
// keeps what it already held, which is null on a freshly constructed object.
DeserializeInt(s, '*', out IsMetadataLogSegmentExist);
if (IsMetadataLogSegmentExist != 0)
{
    MetadataLogSegment = new LogSegment_SR();
    LogSegment_SR tmp_metadata_obj_inst = new LogSegment_SR();
    tmp_metadata_obj_inst.Deserialize(s, '*');
    MetadataLogSegment = tmp_metadata_obj_inst;
}

            // Reusing an object with a non-empty map fails here, after the owner, mirror id and
            // segment have already been replaced.
            if (GrainPools.Count > 0)
            {
                throw new System.FormatException("GrainPools is not empty");
            }
            
            // serialize dictionary start
            s.Read(cb, 0, 1);
            if (cb[0] != '{')
            {
                throw new System.FormatException("Dictionary serialization does not start with '}'");
            }
            // deserialize each key-value pair one by one
            while (true)
            {
                JournalRole_SR tmpKey = JournalRole_SR.JOURNAL_ROLE_FIRST_INVALID;
                // Each pass reads a key with '}' as the end marker, and a false result is taken as
                // the closing brace that ends the loop. For example, "{<4><20>}" adds role 4 to
                // 0x20 and stops on '}'. A key with no value after it is rejected.
                if (DeserializeEnum(s, '}', out tmpKey) == false)
                {
                    break;
                }
                ulong tmpVal = 0;
                if (DeserializeUlong(s, '}', out tmpVal) == false)
                {
                    throw new System.Exception("Unexpected dictionary value format");
                }
                // Uses indexer assignment, so a key repeated in the stream keeps its last value
                // instead of throwing as Add would.
                GrainPools[tmpKey] = tmpVal;
            }
            
            Tmp_ulong = 0;
            DeserializeUlong(s, '*', out Tmp_ulong);
            ProtectedVolumeIdentifier = Tmp_ulong;
            // Nested blocks are read into fresh instances and assigned only after their
            // Deserialize returns; the '*' marker means each block must be present.
            DiskLocationParams_SR tmp_obj_inst = new DiskLocationParams_SR();
            tmp_obj_inst.Deserialize(s, '*');
            Dlp = tmp_obj_inst;
            bool Tmp_bool = false;
            DeserializeBool(s, '*', out Tmp_bool);
            IsRdm = Tmp_bool;
            Tmp_bool = false;
            DeserializeBool(s, '*', out Tmp_bool);
            IsNew = Tmp_bool;
            
            MirrorSettings_SR tmp_obj_inst2 = new MirrorSettings_SR();
            tmp_obj_inst2.Deserialize(s, '*');
            MirrorSettings = tmp_obj_inst2;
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
            if (!Deserialize(s, '*'))
            {
                throw new System.FormatException("main class deserialization failed");
            }
        }
        
        public override int CompareTo(object o)
        {
            int res;
            CreateMirrorWithGrainPools_SR m = (CreateMirrorWithGrainPools_SR)o;

            // string.CompareTo uses the current culture's comparison rules, so the owner ordering
            // follows that culture.
            res = OwnersIdentifierGuid.CompareTo(m.OwnersIdentifierGuid);
            if (res != 0)
            {
                return res;
            }
            res = MirrorIdentifier.CompareTo(m.MirrorIdentifier);
            if (res != 0)
            {
                return res;
            }

// Each variable is true when its segment is absent. Because false sorts before true, an instance
// with a segment sorts before one without, and the segments themselves are compared only when both
// are present.
bool this_metadate_exist = (MetadataLogSegment == null);
                bool o_metadate_exist = (m.MetadataLogSegment == null);
                int exist_comparison = this_metadate_exist.CompareTo(o_metadate_exist);
                if (exist_comparison != 0)
                {
                    return exist_comparison;
                }
                if (this_metadate_exist == false) // both exist
                {
                    res = MetadataLogSegment.CompareTo(m.MetadataLogSegment);
                    if (res != 0)
                    {
                        return res;
                    }
                }        
            
            // Map sizes come first: the smaller map sorts first, e.g. 2 pools against 3 gives -1.
            if (GrainPools.Count != m.GrainPools.Count)
            {
                return GrainPools.Count - m.GrainPools.Count;
            }

            // Both maps are copied into sorted dictionaries so pairs are compared in key order,
            // whatever the insertion order. With equal counts the two enumerations advance in
            // step, and the first differing key, then value, decides.
            SortedDictionary<JournalRole_SR,ulong> obj = new SortedDictionary<JournalRole_SR,ulong>(m.GrainPools);
            SortedDictionary<JournalRole_SR,ulong> sorted_node = new SortedDictionary<JournalRole_SR,ulong>(GrainPools);
            IEnumerator<KeyValuePair<JournalRole_SR,ulong>> enumerator1 = sorted_node.GetEnumerator();
            IEnumerator<KeyValuePair<JournalRole_SR,ulong>> enumerator2 = obj.GetEnumerator();
            while (enumerator1.MoveNext() && enumerator2.MoveNext())
            {
                KeyValuePair<JournalRole_SR,ulong> entry1 = enumerator1.Current;
                KeyValuePair<JournalRole_SR,ulong> entry2 = enumerator2.Current;
                res = entry1.Key.CompareTo(entry2.Key);
                if (res != 0)
                {
                    return res;
                }
                res = entry1.Value.CompareTo(entry2.Value);
                if (res != 0)
                {
                    return res;
                }
            }
            res = ProtectedVolumeIdentifier.CompareTo(m.ProtectedVolumeIdentifier);
            if (res != 0)
            {
                return res;
            }
            res = Dlp.CompareTo(m.Dlp);
            if (res != 0)
            {
                return res;
            }
            res = IsRdm.CompareTo(m.IsRdm);
            if (res != 0)
            {
                return res;
            }
            res = IsNew.CompareTo(m.IsNew);
            if (res != 0)
            {
                return res;
            }
            res = MirrorSettings.CompareTo(m.MirrorSettings);
            if (res != 0)
            {
                return res;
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
            // Sum of member hashes; an absent segment contributes 0.
            int hash_val = 0;
            hash_val += OwnersIdentifierGuid.GetHashCode();
            hash_val += MirrorIdentifier.GetHashCode();
            hash_val += (MetadataLogSegment != null ? MetadataLogSegment.GetHashCode() : 0);
            // Content hash of the pairs, summed so that enumeration order does not matter.
            hash_val += EntriesHash(GrainPools);
            hash_val += ProtectedVolumeIdentifier.GetHashCode();
            hash_val += Dlp.GetHashCode();
            hash_val += IsRdm.GetHashCode();
            hash_val += IsNew.GetHashCode();
            hash_val += MirrorSettings.GetHashCode();
            return hash_val;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<");

            sb.Append("OwnersIdentifierGuid=");
            sb.Append(OwnersIdentifierGuid.ToString());
            sb.Append(" ");
            sb.Append("MirrorIdentifier=");
            sb.Append(MirrorIdentifier.ToString());
            sb.Append(" ");
            sb.Append("MetadataLogSegment=");
            // An absent segment prints as "NA", and pairs print as key=>value in enumeration
            // order, in decimal.
            if (MetadataLogSegment == null) 
            {
                sb.Append("NA");
            }
            else
            {
                sb.Append(MetadataLogSegment.ToString());
            }
            sb.Append(" ");
            sb.Append("GrainPools=");
            sb.Append("{");
            foreach (KeyValuePair<JournalRole_SR,ulong> kvp in GrainPools)
            {
                sb.Append(kvp.Key.ToString() + "=>");
                sb.Append(kvp.Value.ToString() + " ");
            }
            sb.Append("}");
            sb.Append(" ");
            sb.Append("ProtectedVolumeIdentifier=");
            sb.Append(ProtectedVolumeIdentifier.ToString());
            sb.Append(" ");
            sb.Append("Dlp=");
            sb.Append(Dlp.ToString());
            sb.Append(" ");
            sb.Append("IsRdm=");
            sb.Append(IsRdm.ToString());
            sb.Append(" ");
            sb.Append("IsNew=");
            sb.Append(IsNew.ToString());
            sb.Append(" ");
            sb.Append("MirrorSettings=");
            sb.Append(MirrorSettings.ToString());
            sb.Append(" ");
            sb.Append(">");

            return sb.ToString();
        }
        
        public override void SetRandom(Random rand)
        {
            OwnersIdentifierGuid = RandomString(rand);
            MirrorIdentifier = NextUInt64(rand);
            // A segment is created or left null about half the time, so both presence-flag paths
            // get exercised.
            if (rand.Next(0, int.MaxValue) %2 != 0)
            {
                MetadataLogSegment = new LogSegment_SR();
                MetadataLogSegment.SetRandom(rand);
            }
            else
            {
                MetadataLogSegment = null;
            }

            // random number of iterations to create dictionary
            var rand_iterations_cnt = rand.Next(0, 1000);
            // Keys are drawn from 0 to 99 through the indexer and added to the existing map.
            // Repeated draws overwrite earlier values, so the map gains at most 100 distinct keys,
            // fewer than the draw count whenever keys repeat.
            for (int i = 0; i < rand_iterations_cnt; i++)
            {
                JournalRole_SR tmpKey = JournalRole_SR.JOURNAL_ROLE_FIRST_INVALID;
                tmpKey = (JournalRole_SR)rand.Next(0, 100);
                ulong tmpVal = 0;
                tmpVal = NextUInt64(rand);
                GrainPools[tmpKey] = tmpVal;
            }
            ProtectedVolumeIdentifier = NextUInt64(rand);
            Dlp.SetRandom(rand);
            IsRdm = rand.Next(0, 1) != 0;
            IsNew = rand.Next(0, 1) != 0;
            MirrorSettings.SetRandom(rand);
        }
    }
}
