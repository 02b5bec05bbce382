/*
 * Describes a request to create a mirror: identifiers, three optional nested objects, a map from
 * journal role to a 64-bit unsigned value, two flags and a required nested settings object,
 * converted to and from the same bracketed text format that CloudConfig_SR uses. Serialize and
 * Deserialize walk the fields in one fixed order, and each optional nested object is preceded by a
 * 0/1 presence flag that tells the reader whether a nested object follows. CompareTo gives the
 * field-by-field order Equals relies on, GetHashCode sums field hashes, and SetRandom populates
 * every field, including nested objects.
 */
using System;
using System.Text;
using System.IO;
using System.Collections.Generic;

namespace Ixdavan.VRA.Serialization
{

public class CreateMirrorWithAws_SR : BaseSerializable
{
    public string OwnersIdentifierGuid { get; protected set; }
    public UInt64 MirrorIdentifier { get; protected set; }
    public LogSegment_SR MetadataLogSegment { get; protected set; }
    /// <summary>
    /// Enum keys are serialized as their int values in hex and read back by casting.
    /// </summary>
    public Dictionary<JournalRole_SR, UInt64> GrainPools { get; protected set; }
    public UInt64 ProtectedVolumeIdentifier { get; protected set; }
    public DiskLocationParams_SR VmwareDlp { get; protected set; }
    public AwsDiskParams_SR AwsTargetDiskParams { get; protected set; }
    public Boolean IsRdm { get; protected set; }
    public Boolean IsNew { get; protected set; }
    /// <summary>
    /// Unlike the three optional nested objects this one has no presence flag, so it must be
    /// non-null whenever Serialize, CompareTo, GetHashCode, ToString or SetRandom run.
    /// </summary>
    public MirrorSettings_SR MirrorSettings { get; protected set; }

    /// <summary>
    /// The optional nested objects start as null and so serialize as absent, while MirrorSettings
    /// gets an instance because every method uses it without a null check; GrainPools starts empty
    /// as Deserialize requires.
    /// </summary>
    public CreateMirrorWithAws_SR()
    {
        OwnersIdentifierGuid = "";
        MirrorIdentifier = 0;
        MetadataLogSegment = null;
        GrainPools = new Dictionary<JournalRole_SR, UInt64>();
        ProtectedVolumeIdentifier = 0;
        VmwareDlp = null;
        AwsTargetDiskParams = null;
        IsRdm = false;
        IsNew = false;
        MirrorSettings = new MirrorSettings_SR();
    }

    /// <summary>
    /// Stores the arguments as given, so the dictionary and nested objects are shared references. A
    /// null for any of the three optional objects is a valid absent value, but a null string, map
    /// or MirrorSettings makes later methods throw.
    /// </summary>
    public CreateMirrorWithAws_SR(
        string ownersIdentifierGuid,
        UInt64 mirrorIdentifier,
        LogSegment_SR metadataLogSegment,
        Dictionary<JournalRole_SR, UInt64> grainPools,
        UInt64 protectedVolumeIdentifier,
        DiskLocationParams_SR vmwareDlp,
        AwsDiskParams_SR awsTargetDiskParams,
        Boolean isRdm,
        Boolean isNew,
        MirrorSettings_SR mirrorSettings)
    {
        OwnersIdentifierGuid = ownersIdentifierGuid;
        MirrorIdentifier = mirrorIdentifier;
        MetadataLogSegment = metadataLogSegment;
        GrainPools = grainPools;
        ProtectedVolumeIdentifier = protectedVolumeIdentifier;
        VmwareDlp = vmwareDlp;
        AwsTargetDiskParams = awsTargetDiskParams;
        IsRdm = isRdm;
        IsNew = isNew;
        MirrorSettings = mirrorSettings;
    }

    /// <summary>
    /// Writes '&lt;', the fields in declaration order and '&gt;'. Numbers are uppercase hex in
    /// angle brackets, for example a MirrorIdentifier of 255 as &lt;FF&gt;, and each optional
    /// nested object is written as &lt;0&gt; when null or as &lt;1&gt; followed by its own
    /// bracketed serialization.
    /// </summary>
    public override void Serialize(StreamWriter s)
    {
        s.Write("<");
        if (OwnersIdentifierGuid.Contains("\""))
        {
            throw new Exception("serializer cannot serialize strings with double quotes (\") member name=OwnersIdentifierGuid val=" + OwnersIdentifierGuid);
        }
        s.Write("<\"" + OwnersIdentifierGuid + "\">");

        s.Write(string.Format("<{0:X}>", MirrorIdentifier));

        {
            // The flag is written even when the object is absent so the reader always learns
            // whether nested data follows.
            var hasValue = MetadataLogSegment == null ? 0 : 1;

            {
                s.Write(string.Format("<{0:X}>", hasValue));
            }

            if (hasValue != 0) {
                MetadataLogSegment.Serialize(s);
            }
        }
        s.Write("{");
        // Each entry is the key's int value then the value, both in hex, in enumeration order; for
        // example a key of 2 with value 16 writes <2><10>.
        foreach (var pair in GrainPools)
        {
                s.Write(string.Format("<{0:X}>", (int)pair.Key));
    
                s.Write(string.Format("<{0:X}>", pair.Value));
        }
        s.Write("}");
        s.Write(string.Format("<{0:X}>", ProtectedVolumeIdentifier));

        {
            var hasValue = VmwareDlp == null ? 0 : 1;

            {
                s.Write(string.Format("<{0:X}>", hasValue));
            }

            if (hasValue != 0) {
                VmwareDlp.Serialize(s);
            }
        }

        {
            var hasValue = AwsTargetDiskParams == null ? 0 : 1;

            {
                s.Write(string.Format("<{0:X}>", hasValue));
            }

            if (hasValue != 0) {
                AwsTargetDiskParams.Serialize(s);
            }
        }
        // Booleans are written as <1> or <0>.
        s.Write(string.Format("<{0:X}>", IsRdm == true ? 1 : 0));
        s.Write(string.Format("<{0:X}>", IsNew == true ? 1 : 0));
        // Written with no presence flag, matching the unconditional read at the end of
        // Deserialize.
        MirrorSettings.Serialize(s);
        s.Write(">");
    }

    /// <summary>
    /// Reads the form Serialize writes. A first character equal to containerEndChar returns false
    /// without touching any field, letting a caller reading a sequence stop at its closing
    /// character; anything else but '&lt;' throws. Fields are read strictly in the written order,
    /// so a change to the order in one method must be mirrored in the other.
    /// </summary>
    public Boolean Deserialize(StreamReader s, char containerEndChar)
    {
        char[] buf = new char[2];
        s.Read(buf, 0, 1);

        if (buf[0] == containerEndChar)
        {
            return false;
        }

        if (buf[0] != '<')
        {
            throw new FormatException("class serialization does not start with '<'");
        }
        {
            string fieldVal;
            DeserializeString(s, '*', out fieldVal);
            OwnersIdentifierGuid = fieldVal;
        }
        {
            UInt64 fieldVal;
            DeserializeUlong(s, '*', out fieldVal);
            MirrorIdentifier = fieldVal;
        }
        {
            // The presence flag decides whether a nested object follows; with a flag of 0 nothing
            // more is read and the property keeps whatever it held, so an object reused for a
            // second read can keep an earlier nested value.
            int hasValue;
            DeserializeInt(s, '*', out hasValue);

            if (hasValue != 0)
            {
                MetadataLogSegment = new LogSegment_SR();
                LogSegment_SR tmp = new LogSegment_SR();
                tmp.Deserialize(s, '*');
                MetadataLogSegment = tmp;
            }
        }
        {
                // Reading into a map that already has entries is rejected rather than merged.
                if (GrainPools.Count > 0)
                {
                    throw new FormatException("GrainPools is not empty");
                }
                s.Read(buf, 0, 1);
                if (buf[0] != '{')
                {
                    throw new FormatException("Dictionary serialization does not start with '}'");
                }

                while (true)
                {
                    // The starting key only initializes the out variable; a false return from
                    // reading a key means the closing brace was reached, which ends the map.
                    JournalRole_SR key = JournalRole_SR.JOURNAL_ROLE_FIRST_INVALID;
                    if (!DeserializeEnum<JournalRole_SR>(s, '}', out key))
                    {
                        break;
                    }
    
                    UInt64 val = 0;
                    // A key with no value is an error, and a repeated key overwrites its earlier
                    // value.
                    if (!DeserializeUlong(s, '}', out val))
                    {
                        throw new Exception("Unexpected dictionary value format");
                    }
                    GrainPools[key] = val;
                }
        }

        {
            UInt64 fieldVal;
            DeserializeUlong(s, '*', out fieldVal);
            ProtectedVolumeIdentifier = fieldVal;
        }
        {
            int hasValue;
            DeserializeInt(s, '*', out hasValue);

            if (hasValue != 0)
            {
                VmwareDlp = new DiskLocationParams_SR();
                DiskLocationParams_SR tmp = new DiskLocationParams_SR();
                tmp.Deserialize(s, '*');
                VmwareDlp = tmp;
            }
        }
        {
            int hasValue;
            DeserializeInt(s, '*', out hasValue);

            if (hasValue != 0)
            {
                AwsTargetDiskParams = new AwsDiskParams_SR();
                AwsDiskParams_SR tmp = new AwsDiskParams_SR();
                tmp.Deserialize(s, '*');
                AwsTargetDiskParams = tmp;
            }
        }
        {
            // Booleans are read back from the 0/1 form Serialize writes.
            Boolean fieldVal = false;
            DeserializeBool(s, '*', out fieldVal);
            IsRdm = fieldVal;
        }
        {
            Boolean fieldVal = false;
            DeserializeBool(s, '*', out fieldVal);
            IsNew = fieldVal;
        }

        {
            // A fresh instance receives the nested data and replaces the property only after its
            // read returns, so an exception leaves the previous MirrorSettings in place.
            MirrorSettings_SR fieldVal = new MirrorSettings_SR();
            fieldVal.Deserialize(s, '*');
            MirrorSettings = fieldVal;
        }
        // The closing '>' must come right after the MirrorSettings serialization, the last field.
        s.Read(buf, 0, 1);
        if (buf[0] != '>')
        {
            throw new FormatException("class serialization does not end with '>'");
        }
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
    /// Compares fields in declaration order and returns at the first difference. An argument of
    /// another type throws on the cast, which Equals avoids by checking the runtime type first.
    /// </summary>
    public override int CompareTo(object o)
    {
        int cmp;
        CreateMirrorWithAws_SR t = (CreateMirrorWithAws_SR)o;

            cmp = OwnersIdentifierGuid.CompareTo(t.OwnersIdentifierGuid);
            if (cmp != 0)
            {
                return cmp;
            }
            cmp = MirrorIdentifier.CompareTo(t.MirrorIdentifier);
            if (cmp != 0)
            {
                return cmp;
            }
            // Presence is compared before content: false orders before true, so an object whose
            // segment is present sorts before one where it is null (false.CompareTo(true) is -1).
            // Content is compared only when both are present.
            bool thisMetadataLogSegmentIsNull = MetadataLogSegment == null;
            bool tMetadataLogSegmentIsNull = t.MetadataLogSegment == null;
            cmp = thisMetadataLogSegmentIsNull.CompareTo(tMetadataLogSegmentIsNull);
            if (cmp != 0)
            {
                return cmp;
            }
            if (!thisMetadataLogSegmentIsNull)
            {
                cmp = MetadataLogSegment.CompareTo(t.MetadataLogSegment);
                if (cmp != 0)
                {
                    return cmp;
                }
            }
            // Maps of different size are ordered by entry count alone, for example 4 entries
            // against 2 gives 2.
            if (GrainPools.Count != t.GrainPools.Count)
            {
                return (GrainPools.Count - t.GrainPools.Count);
            }
            // Sorting both maps by key makes the comparison independent of insertion order; enum
            // keys sort by their numeric value.
            SortedDictionary<JournalRole_SR, UInt64> sortedGrainPoolsThis = new SortedDictionary<JournalRole_SR, UInt64>(GrainPools);
            SortedDictionary<JournalRole_SR, UInt64> sortedGrainPoolsOther = new SortedDictionary<JournalRole_SR, UInt64>(t.GrainPools);
            IEnumerator<KeyValuePair<JournalRole_SR, UInt64>> iteratorGrainPoolsThis = sortedGrainPoolsThis.GetEnumerator();
            IEnumerator<KeyValuePair<JournalRole_SR, UInt64>> iteratorGrainPoolsOther = sortedGrainPoolsOther.GetEnumerator();

            while (iteratorGrainPoolsThis.MoveNext() && iteratorGrainPoolsOther.MoveNext())
            {
                KeyValuePair<JournalRole_SR, UInt64> currentGrainPoolsThis = iteratorGrainPoolsThis.Current;
                KeyValuePair<JournalRole_SR, UInt64> currentGrainPoolsOther = iteratorGrainPoolsOther.Current;
        
                cmp = currentGrainPoolsThis.Key.CompareTo(currentGrainPoolsOther.Key);
                if (cmp != 0)
                {
                    return cmp;
                }
                cmp = currentGrainPoolsThis.Value.CompareTo(currentGrainPoolsOther.Value);
                if (cmp != 0)
                {
                    return cmp;
                }
            }
            cmp = ProtectedVolumeIdentifier.CompareTo(t.ProtectedVolumeIdentifier);
            if (cmp != 0)
            {
                return cmp;
            }
            // Same presence-then-content rule as for MetadataLogSegment.
            bool thisVmwareDlpIsNull = VmwareDlp == null;
            bool tVmwareDlpIsNull = t.VmwareDlp == null;
            cmp = thisVmwareDlpIsNull.CompareTo(tVmwareDlpIsNull);
            if (cmp != 0)
            {
                return cmp;
            }
            if (!thisVmwareDlpIsNull)
            {
                cmp = VmwareDlp.CompareTo(t.VmwareDlp);
                if (cmp != 0)
                {
                    return cmp;
                }
            }
            bool thisAwsTargetDiskParamsIsNull = AwsTargetDiskParams == null;
            bool tAwsTargetDiskParamsIsNull = t.AwsTargetDiskParams == null;
            cmp = thisAwsTargetDiskParamsIsNull.CompareTo(tAwsTargetDiskParamsIsNull);
            if (cmp != 0)
            {
                return cmp;
            }
            if (!thisAwsTargetDiskParamsIsNull)
            {
                cmp = AwsTargetDiskParams.CompareTo(t.AwsTargetDiskParams);
                if (cmp != 0)
                {
                    return cmp;
                }
            }
            cmp = IsRdm.CompareTo(t.IsRdm);
            if (cmp != 0)
            {
                return cmp;
            }
            cmp = IsNew.CompareTo(t.IsNew);
            if (cmp != 0)
            {
                return cmp;
            }
            // Compared without a null check, as MirrorSettings is a required field throughout.
            cmp = MirrorSettings.CompareTo(t.MirrorSettings);
            if (cmp != 0)
            {
                return cmp;
            }
        return 0;
    }

    /// <summary>
    /// Equal only when both share a runtime type and every field compares equal, including nested
    /// objects and map contents.
    /// </summary>
    public override Boolean Equals(Object obj)
    {
        if (Object.ReferenceEquals(obj, null) ||
            GetType() != obj.GetType())
        {
            return false;
        }
        else
        {
            return (CompareTo(obj) == 0);
        }
    }
    /// <summary>
    /// Fields are summed, and a null nested object adds 0. GrainPools adds the hash of each entry,
    /// so maps with equal content hash the same whatever their order.
    /// </summary>
    public override int GetHashCode() // override
    {
        // Every field CompareTo checks also feeds this sum, which keeps equal objects at equal
        // hashes; the sum wraps on overflow unless checked arithmetic is enabled.
        var hashCode = 0;
        hashCode += OwnersIdentifierGuid.GetHashCode();
        hashCode += MirrorIdentifier.GetHashCode();
        hashCode += MetadataLogSegment == null ? 0 : MetadataLogSegment.GetHashCode();
        hashCode += EntriesHash(GrainPools);
        hashCode += ProtectedVolumeIdentifier.GetHashCode();
        hashCode += VmwareDlp == null ? 0 : VmwareDlp.GetHashCode();
        hashCode += AwsTargetDiskParams == null ? 0 : AwsTargetDiskParams.GetHashCode();
        hashCode += IsRdm.GetHashCode();
        hashCode += IsNew.GetHashCode();
        hashCode += MirrorSettings.GetHashCode();
        return hashCode;
    }

    /// <summary>
    /// Produces name=value pairs in angle brackets, writing NA for an absent nested object and
    /// key=&gt;value for each GrainPools entry, with the key shown through the enum's ToString.
    /// </summary>
    public override String ToString()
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
        foreach (var pair in GrainPools)
        {
            sb.Append(pair.Key.ToString() + "=>");
            sb.Append(pair.Value.ToString() + " ");
        }
        sb.Append("}");
        sb.Append(" ");
        sb.Append("ProtectedVolumeIdentifier=");
        sb.Append(ProtectedVolumeIdentifier.ToString());
        sb.Append(" ");
        sb.Append("VmwareDlp=");
        if (VmwareDlp == null)
        {
            sb.Append("NA");
        }
        else
        {
            sb.Append(VmwareDlp.ToString());
        }
        sb.Append(" ");
        sb.Append("AwsTargetDiskParams=");
        if (AwsTargetDiskParams == null)
        {
            sb.Append("NA");
        }
        else
        {
            sb.Append(AwsTargetDiskParams.ToString());
        }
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

    public override void SetRandom(System.Random rand)
    {
        OwnersIdentifierGuid = RandomString(rand);
        MirrorIdentifier = NextUInt64(rand);
        // Each optional nested object is made present when an odd number is drawn, about half the
        // time, and is then filled by its own SetRandom.
        if ((rand.Next(0, Int32.MaxValue) % 2) != 0)
        {
            MetadataLogSegment = new LogSegment_SR();
            MetadataLogSegment.SetRandom(rand);
        }
        else
        {
            MetadataLogSegment = null;
        }
        // Keys are cast from 0 to 99, so they may have no named member, and repeats overwrite;
        // with at most 100 distinct keys the map holds at most 100 new entries however large
        // nGrainPools is. Entries are added to any already present.
        int nGrainPools = rand.Next(0, 1000);
        for (int i = 0; i < nGrainPools; ++i)
        {
            JournalRole_SR newKey = JournalRole_SR.JOURNAL_ROLE_FIRST_INVALID;
            newKey = (JournalRole_SR)(rand.Next(0, 100));
            UInt64 newValue = 0;
            newValue = NextUInt64(rand);
            GrainPools[newKey] = newValue;
        }
        ProtectedVolumeIdentifier = NextUInt64(rand);
        if ((rand.Next(0, Int32.MaxValue) % 2) != 0)
        {
            VmwareDlp = new DiskLocationParams_SR();
            VmwareDlp.SetRandom(rand);
        }
        else
        {
            VmwareDlp = null;
        }
        if ((rand.Next(0, Int32.MaxValue) % 2) != 0)
        {
            AwsTargetDiskParams = new AwsDiskParams_SR();
            AwsTargetDiskParams.SetRandom(rand);
        }
        else
        {
            AwsTargetDiskParams = null;
        }
        IsRdm = rand.Next(0, 2) > 0 ? true : false;
        IsNew = rand.Next(0, 2) > 0 ? true : false;
        // Randomized in place, so MirrorSettings must already be non-null, as the parameterless
        // constructor ensures.
        MirrorSettings.SetRandom(rand);
    }
}
}
