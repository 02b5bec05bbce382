using System.Diagnostics.CodeAnalysis;
using Ixdavan.Infra;
using Ixdavan.Infra.Configuration.Tweaks;

namespace InstallerInfra;

[SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
public sealed class DiagnosticsToolTweaksRepository: TweaksRepositoryBase
{
    public TweakRef<int> ImportVpgWizardProgressTimeout { get; }
    public TweakRef<int> VCenterEventLogsCollectionPeriod { get; }
    public TweakRef<string> VCloudApiVersion { get; }

    public DiagnosticsToolTweaksRepository(ITweaksStore store) : base(store)
    {
        // Each tweak is bound to a store key with a default (600, -1 and "33.0" here). The third argument
        // comes from nameof, so renaming the property also changes that value.
        this.ImportVpgWizardProgressTimeout = store.RegisterTweak("t_importVpgWizardProgressTimeout", 600, nameof(this.ImportVpgWizardProgressTimeout));
        this.VCenterEventLogsCollectionPeriod = store.RegisterTweak("t_VCenterEventLogsCollectionPeriod", -1, nameof(this.VCenterEventLogsCollectionPeriod));
        this.VCloudApiVersion = store.RegisterTweak("t_vCloudApiVersion", "33.0", nameof(this.VCloudApiVersion));
    }
}
