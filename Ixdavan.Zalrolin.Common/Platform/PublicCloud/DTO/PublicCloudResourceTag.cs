using System.Runtime.Serialization;

namespace Ixdavan.Platform.PublicCloud.DTO
{
    /// <summary>
    /// A name/value pair set on a cloud resource (a tag, or metadata on a blob).
    /// </summary>
    [DataContract]
    public class PublicCloudResourceTag
    {
        public PublicCloudResourceTag(string key, string value)
        {
            Key = key;
            Value = value;
        }

        [DataMember]
        public string Key { get; private set; }

        [DataMember]
        public string Value { get; private set; }

        public override string ToString()
        {
            return Key + "=" + Value;
        }
    }
}
