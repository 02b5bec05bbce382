namespace Ixdavan.Infra.Configuration.Tweaks
{
    public interface ITweaksStore
    {
        TweakRef<T> RegisterTweak<T>(string key, T defaultValue, string description);
    }
}
