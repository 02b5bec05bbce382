using System.Runtime.Serialization;
using Ixdavan.Common;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    /// <summary>
    /// A vCenter entity: the server it lives on and its managed-object name there.
    /// </summary>
    [DataContract]
    public abstract class VCenterEntityIdentifier : IIdentifier
    {
        protected VCenterEntityIdentifier(ServerIdentifier serverIdentifier, string internalName)
        {
            ServerIdentifier = serverIdentifier;
            InternalName = internalName;
        }

        [DataMember]
        public ServerIdentifier ServerIdentifier { get; private set; }

        [DataMember]
        public string InternalName { get; private set; }

        public override bool Equals(object obj)
        {
            var other = obj as VCenterEntityIdentifier;
            return other != null && other.GetType() == GetType() && InternalName == other.InternalName &&
                   Equals(ServerIdentifier, other.ServerIdentifier);
        }

        public override int GetHashCode()
        {
            return (InternalName?.GetHashCode() ?? 0) * 397 ^ (ServerIdentifier?.GetHashCode() ?? 0);
        }

        public override string ToString()
        {
            return GetType().Name + ":" + ServerIdentifier?.ServerGuid + "/" + InternalName;
        }
    }
}
