using System.Runtime.Serialization;

namespace Ixdavan.Zalrolin.Common.LogCollection
{
    /// <summary>
    /// The cloud director whose log bundle a site's Virtual Manager collects, and how to sign in to it.
    /// </summary>
    [DataContract]
    public class LogCollectionVCDLogsRequest
    {
        public LogCollectionVCDLogsRequest(string ip, string userName, string password)
        {
            Ip = ip;
            UserName = userName;
            Password = password;
        }

        [DataMember]
        public string Ip { get; private set; }

        [DataMember]
        public string UserName { get; private set; }

        [DataMember]
        public string Password { get; private set; }

        public override string ToString()
        {
            return $"{UserName}@{Ip}";
        }
    }
}
