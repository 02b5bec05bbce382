using Ixdavan.Infra;

namespace Ixdavan.Common.Alerts
{
    /// <summary>
    /// An alert identified by its key; alerts with one key hash alike.
    /// </summary>
    public abstract class AlertBase<TKey>
    {
        public abstract TKey AlertKey { get; }

        public abstract SystemStateAlertLevel AlertLevel { get; }

        public virtual string Description { get; protected set; }

        public override int GetHashCode()
        {
            return HashCodeUtils.SafeGetHashCode(AlertKey);
        }
    }
}
