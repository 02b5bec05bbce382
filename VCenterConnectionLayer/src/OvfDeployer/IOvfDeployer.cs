namespace VCenterConnectionLayer.OvfDeployer
{
    internal interface IOvfDeployer
    {
        Vim25Api.ManagedObjectReference Execute();
    }
}
