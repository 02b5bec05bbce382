using System.Security.Authentication;
using Ixdavan.Infra.Configuration.Tweaks;

namespace Ixdavan.Infra.Communication
{
    public sealed class InfraCommunicationTweaksRepository : TweaksRepositoryBase
    {
        /// <summary>
        /// An SslProtocols value; 0 leaves the choice to the system.
        /// </summary>
        public TweakRef<int> ClientSslProtocols { get; }

        public InfraCommunicationTweaksRepository(ITweaksStore store) : base(store)
        {
            ClientSslProtocols = store.RegisterTweak("t_ClientSslProtocols", (int)SslProtocols.None, nameof(ClientSslProtocols));
        }
    }
}
