/*
 * Holds a cloud connection configuration of nine strings, one enum and a string-to-string map, and
 * turns it to and from a bracketed text format on a stream. Serialize writes the fields in a fixed
 * order and Deserialize reads them back in exactly that order, so the two must change together
 * whenever a field is added, removed or moved. CompareTo defines a field-by-field ordering that
 * Equals reuses, and GetHashCode sums per-field hashes so equal objects hash alike. ToString gives
 * a readable form and SetRandom fills every field from a Random.
 */
using System;
using System.Text;
using System.IO;
using System.Collections.Generic;

namespace Ixdavan.VRA.Serialization
{

public class CloudConfig_SR : BaseSerializable
{
    public string Key1 { get; protected set; }
    public string Key2 { get; protected set; }
    public string Tenant { get; protected set; }
    public string RegionName { get; protected set; }
    public string Endpoint { get; protected set; }
    public string BucketName { get; protected set; }
    public CloudType_SR CloudType { get; protected set; }
    public string ScaleoutOrchestratorEndpoint { get; protected set; }
    public string ResourceGroup { get; protected set; }
    /// <summary>
    /// Serialized last, as a braced run of key/value pairs; Deserialize requires the map to be
    /// empty beforehand, which the parameterless constructor provides.
    /// </summary>
    public Dictionary<string, string> EndpointsMap { get; protected set; }

    /// <summary>
    /// Starts every string at empty and the map at a new empty instance, so Serialize, CompareTo,
    /// GetHashCode and ToString, which call members on each string and the map, can run on a fresh
    /// object, and Deserialize finds the map empty as it requires.
    /// </summary>
    public CloudConfig_SR()
    {
        Key1 = "";
        Key2 = "";
        Tenant = "";
        RegionName = "";
        Endpoint = "";
        BucketName = "";
        CloudType = default(CloudType_SR);
        ScaleoutOrchestratorEndpoint = "";
        ResourceGroup = "";
        EndpointsMap = new Dictionary<string, string>();
    }

    /// <summary>
    /// Stores the arguments as given, including the map reference, so later changes to the caller's
    /// dictionary show through this object; a null for any string or the map makes Serialize,
    /// CompareTo, GetHashCode and ToString throw when they reach it.
    /// </summary>
    public CloudConfig_SR(
        string key1,
        string key2,
        string tenant,
        string regionName,
        string endpoint,
        string bucketName,
        CloudType_SR cloudType,
        string scaleoutOrchestratorEndpoint,
        string resourceGroup,
        Dictionary<string, string> endpointsMap)
    {
        Key1 = key1;
        Key2 = key2;
        Tenant = tenant;
        RegionName = regionName;
        Endpoint = endpoint;
        BucketName = bucketName;
        CloudType = cloudType;
        ScaleoutOrchestratorEndpoint = scaleoutOrchestratorEndpoint;
        ResourceGroup = resourceGroup;
        EndpointsMap = endpointsMap;
    }

    /// <summary>
    /// Writes '&lt;', then each field in declaration order, then '&gt;'. Strings go out as
    /// &lt;"value"&gt; with no escaping, which is why a value containing a double quote is rejected
    /// with an exception before it is written; fields before it are already on the stream by then.
    /// For example Key1 "a" and Key2 "" begin the output as &lt;&lt;"a"&gt;&lt;""&gt;.
    /// </summary>
    public override void Serialize(StreamWriter s)
    {
        s.Write("<");
        if (Key1.Contains("\""))
        {
            throw new Exception("serializer cannot serialize strings with double quotes (\") member name=Key1 val=" + Key1);
        }
        s.Write("<\"" + Key1 + "\">");
        if (Key2.Contains("\""))
        {
            throw new Exception("serializer cannot serialize strings with double quotes (\") member name=Key2");
        }
        s.Write("<\"" + Key2 + "\">");
        if (Tenant.Contains("\""))
        {
            throw new Exception("serializer cannot serialize strings with double quotes (\") member name=Tenant val=" + Tenant);
        }
        s.Write("<\"" + Tenant + "\">");
        if (RegionName.Contains("\""))
        {
            throw new Exception("serializer cannot serialize strings with double quotes (\") member name=RegionName val=" + RegionName);
        }
        s.Write("<\"" + RegionName + "\">");
        if (Endpoint.Contains("\""))
        {
            throw new Exception("serializer cannot serialize strings with double quotes (\") member name=Endpoint val=" + Endpoint);
        }
        s.Write("<\"" + Endpoint + "\">");
        if (BucketName.Contains("\""))
        {
            throw new Exception("serializer cannot serialize strings with double quotes (\") member name=BucketName val=" + BucketName);
        }
        s.Write("<\"" + BucketName + "\">");
        // The enum is written as its int value in uppercase hex, for example a value of 26 as
        // <1A>.
        s.Write(string.Format("<{0:X}>", (int)CloudType));
        if (ScaleoutOrchestratorEndpoint.Contains("\""))
        {
            throw new Exception("serializer cannot serialize strings with double quotes (\") member name=ScaleoutOrchestratorEndpoint val=" + ScaleoutOrchestratorEndpoint);
        }
        s.Write("<\"" + ScaleoutOrchestratorEndpoint + "\">");
        if (ResourceGroup.Contains("\""))
        {
            throw new Exception("serializer cannot serialize strings with double quotes (\") member name=ResourceGroup val=" + ResourceGroup);
        }
        s.Write("<\"" + ResourceGroup + "\">");
        // The map is bracketed by braces with each entry as a quoted key followed by a quoted
        // value, in the dictionary's enumeration order; an empty map gives {}.
        s.Write("{");
        foreach (var pair in EndpointsMap)
        {
            if (pair.Key.Contains("\""))
            {
                throw new Exception("serializer cannot serialize strings with double quotes (\") member name=pair.Key val=" + pair.Key);
            }
            s.Write("<\"" + pair.Key + "\">");
            if (pair.Value.Contains("\""))
            {
                throw new Exception("serializer cannot serialize strings with double quotes (\") member name=pair.Value val=" + pair.Value);
            }
            s.Write("<\"" + pair.Value + "\">");
        }
        s.Write("}");
        s.Write(">");
    }

    /// <summary>
    /// Reads one object in the form Serialize writes. The first character is checked against
    /// containerEndChar so a caller reading a sequence of objects can pass its closing character
    /// and get false at the end instead of an object; any other character except '&lt;' is a format
    /// error. Fields are read in the written order, and properties already assigned stay changed if
    /// a later read throws.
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
            Key1 = fieldVal;
        }
        {
            string fieldVal;
            DeserializeString(s, '*', out fieldVal);
            Key2 = fieldVal;
        }
        {
            string fieldVal;
            DeserializeString(s, '*', out fieldVal);
            Tenant = fieldVal;
        }
        {
            string fieldVal;
            DeserializeString(s, '*', out fieldVal);
            RegionName = fieldVal;
        }
        {
            string fieldVal;
            DeserializeString(s, '*', out fieldVal);
            Endpoint = fieldVal;
        }
        {
            string fieldVal;
            DeserializeString(s, '*', out fieldVal);
            BucketName = fieldVal;
        }
        {
            CloudType_SR fieldVal;
            DeserializeEnum<CloudType_SR>(s, '*', out fieldVal);
            CloudType = fieldVal;
        }
        {
            string fieldVal;
            DeserializeString(s, '*', out fieldVal);
            ScaleoutOrchestratorEndpoint = fieldVal;
        }
        {
            string fieldVal;
            DeserializeString(s, '*', out fieldVal);
            ResourceGroup = fieldVal;
        }
            // Reading into a map that already has entries is rejected rather than merged, so an
            // object can be deserialized into only once unless its map is emptied first.
            if (EndpointsMap.Count > 0)
            {
                throw new FormatException("EndpointsMap is not empty");
            }
            s.Read(buf, 0, 1);
            if (buf[0] != '{')
            {
                throw new FormatException("Dictionary serialization does not start with '}'");
            }

            while (true)
            {
                string key;
                // A false return from reading a key marks the end of the map, so an empty map {}
                // ends the loop at once; a key with no following value is an error, and a repeated
                // key overwrites the earlier value.
                if (!DeserializeString(s, '}', out key))
                {
                    break;
                }

                string val;
                if (!DeserializeString(s, '}', out val))
                {
                    throw new Exception("Unexpected dictionary value format");
                }
                EndpointsMap[key] = val;
            }
            // The closing '>' must follow the map's closing brace directly, since EndpointsMap is
            // the last field.
            s.Read(buf, 0, 1);
            if (buf[0] != '>')
            {
                throw new FormatException("class serialization does not end with '>'");
            }
        return true;
    }
    /// <summary>
    /// Passes '*' as the end character, so a stream starting with '*' yields no object and is
    /// turned into an exception here.
    /// </summary>
    public override void Deserialize(StreamReader s)
    {
        if (!Deserialize(s, '*'))
        {
            throw new FormatException("main class deserialization failed");
        }
    }
    /// <summary>
    /// Compares fields one at a time in declaration order and returns the first nonzero result, so
    /// earlier fields dominate. Strings use String.CompareTo, which is culture-sensitive. The
    /// argument is cast directly, so an object of another type throws InvalidCastException; Equals
    /// checks the type before calling.
    /// </summary>
    public override int CompareTo(object o)
    {
        int cmp;
        CloudConfig_SR t = (CloudConfig_SR)o;

            cmp = Key1.CompareTo(t.Key1);
            if (cmp != 0)
            {
                return cmp;
            }
            cmp = Key2.CompareTo(t.Key2);
            if (cmp != 0)
            {
                return cmp;
            }
            cmp = Tenant.CompareTo(t.Tenant);
            if (cmp != 0)
            {
                return cmp;
            }
            cmp = RegionName.CompareTo(t.RegionName);
            if (cmp != 0)
            {
                return cmp;
            }
            cmp = Endpoint.CompareTo(t.Endpoint);
            if (cmp != 0)
            {
                return cmp;
            }
            cmp = BucketName.CompareTo(t.BucketName);
            if (cmp != 0)
            {
                return cmp;
            }
            cmp = CloudType.CompareTo(t.CloudType);
            if (cmp != 0)
            {
                return cmp;
            }
            cmp = ScaleoutOrchestratorEndpoint.CompareTo(t.ScaleoutOrchestratorEndpoint);
            if (cmp != 0)
            {
                return cmp;
            }
            cmp = ResourceGroup.CompareTo(t.ResourceGroup);
            if (cmp != 0)
            {
                return cmp;
            }
            // Maps of different size are ordered by entry count alone, for example 3 entries
            // against 5 gives -2; only equal-sized maps are compared entry by entry.
            if (EndpointsMap.Count != t.EndpointsMap.Count)
            {
                return (EndpointsMap.Count - t.EndpointsMap.Count);
            }
            // Copying both maps into sorted dictionaries makes entries meet in key order, so two
            // maps holding the same pairs compare as 0 whatever order they were filled in.
            SortedDictionary<string, string> sortedEndpointsMapThis = new SortedDictionary<string, string>(EndpointsMap);
            SortedDictionary<string, string> sortedEndpointsMapOther = new SortedDictionary<string, string>(t.EndpointsMap);
            IEnumerator<KeyValuePair<string, string>> iteratorEndpointsMapThis = sortedEndpointsMapThis.GetEnumerator();
            IEnumerator<KeyValuePair<string, string>> iteratorEndpointsMapOther = sortedEndpointsMapOther.GetEnumerator();

            // The counts are already equal, so both enumerators run out together, and the first
            // differing key, then value, decides the result.
            while (iteratorEndpointsMapThis.MoveNext() && iteratorEndpointsMapOther.MoveNext())
            {
                KeyValuePair<string, string> currentEndpointsMapThis = iteratorEndpointsMapThis.Current;
                KeyValuePair<string, string> currentEndpointsMapOther = iteratorEndpointsMapOther.Current;
        
                cmp = currentEndpointsMapThis.Key.CompareTo(currentEndpointsMapOther.Key);
                if (cmp != 0)
                {
                    return cmp;
                }
                cmp = currentEndpointsMapThis.Value.CompareTo(currentEndpointsMapOther.Value);
                if (cmp != 0)
                {
                    return cmp;
                }
            }
        return 0;
    }

    /// <summary>
    /// Equal only for the same runtime type with CompareTo returning 0, which covers the same
    /// fields GetHashCode hashes.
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
    /// The fields are summed, which keeps equal field values together regardless of order. The map
    /// adds the hashes of its entries, so equal maps hash the same whatever their instance or
    /// insertion order.
    /// </summary>
    public override int GetHashCode() // override
    {
        // Without checked arithmetic enabled the sum wraps on overflow rather than throwing.
        var hashCode = 0;
        hashCode += Key1.GetHashCode();
        hashCode += Key2.GetHashCode();
        hashCode += Tenant.GetHashCode();
        hashCode += RegionName.GetHashCode();
        hashCode += Endpoint.GetHashCode();
        hashCode += BucketName.GetHashCode();
        hashCode += CloudType.GetHashCode();
        hashCode += ScaleoutOrchestratorEndpoint.GetHashCode();
        hashCode += ResourceGroup.GetHashCode();
        hashCode += EntriesHash(EndpointsMap);
        return hashCode;
    }

    /// <summary>
    /// Builds a space-separated name=value form between angle brackets. Key2 is replaced by a fixed
    /// mask so its value never appears in this text, and map entries are shown as key=&gt;value in
    /// enumeration order.
    /// </summary>
    public override String ToString()
    {
        StringBuilder sb = new StringBuilder();
        sb.Append("<");
        sb.Append("Key1=");
        sb.Append(Key1.ToString());
        sb.Append(" ");
        sb.Append("Key2=");
        sb.Append("****");
        sb.Append(" ");
        sb.Append("Tenant=");
        sb.Append(Tenant.ToString());
        sb.Append(" ");
        sb.Append("RegionName=");
        sb.Append(RegionName.ToString());
        sb.Append(" ");
        sb.Append("Endpoint=");
        sb.Append(Endpoint.ToString());
        sb.Append(" ");
        sb.Append("BucketName=");
        sb.Append(BucketName.ToString());
        sb.Append(" ");
        sb.Append("CloudType=");
        sb.Append(CloudType.ToString());
        sb.Append(" ");
        sb.Append("ScaleoutOrchestratorEndpoint=");
        sb.Append(ScaleoutOrchestratorEndpoint.ToString());
        sb.Append(" ");
        sb.Append("ResourceGroup=");
        sb.Append(ResourceGroup.ToString());
        sb.Append(" ");
        sb.Append("EndpointsMap=");
        sb.Append("{");
        foreach (var pair in EndpointsMap)
        {
            sb.Append(pair.Key + "=>");
            sb.Append(pair.Value + " ");
        }
        sb.Append("}");
        sb.Append(" ");
        sb.Append(">");
        return sb.ToString();
    }

    /// <summary>
    /// CloudType is cast from 0 to 99, which can give values with no named member. The map gets up
    /// to 999 random entries added to whatever it already holds, and a repeated key overwrites, so
    /// the final count can be smaller than nMap.
    /// </summary>
    public override void SetRandom(System.Random rand)
    {
        Key1 = RandomString(rand);
        Key2 = RandomString(rand);
        Tenant = RandomString(rand);
        RegionName = RandomString(rand);
        Endpoint = RandomString(rand);
        BucketName = RandomString(rand);
        CloudType = (CloudType_SR)(rand.Next(0, 100));
        ScaleoutOrchestratorEndpoint = RandomString(rand);
        ResourceGroup = RandomString(rand);
        int nMap = rand.Next(0, 1000);
        for (int i = 0; i < nMap; ++i)
        {
            string newKey = string.Empty;
            newKey = RandomString(rand);
            string newValue = string.Empty;
            newValue = RandomString(rand);
            EndpointsMap[newKey] = newValue;
        }
    }
}
}
