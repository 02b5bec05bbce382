namespace Ixdavan.Platform.PublicCloud.Interfaces
{
    /// <summary>
    /// The services a public cloud offers to the rest of the code.
    /// </summary>
    public interface ICloudServices
    {
    }
}
