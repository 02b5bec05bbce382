namespace VCenterConnectionLayer.Constants
{
    /// <summary>
    /// The ids of the roles every vCenter defines.
    /// </summary>
    public enum RoleIds
    {
        Administrator = -1,
        ReadOnly = -2,
        View = -3,
        Anonymous = -4,
        NoAccess = -5
    }
}
