using Ixdavan.Zalrolin.Common.Org.Ixdavan;

namespace Ixdavan.Zalrolin.Accessors.Tenants
{
    public interface IZalrolinIxdavanOrganizationReader
    {
        IxdavanOrganization GetIxdavanOrganization(IxdavanOrganizationIdentifier ixdavanOrganizationIdentifier);
    }
}
