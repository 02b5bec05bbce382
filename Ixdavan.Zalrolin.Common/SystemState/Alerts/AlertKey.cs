using System;
using System.Runtime.Serialization;
using Ixdavan.Infra;
using Ixdavan.Zalrolin.Common.SiteControl;

namespace Ixdavan.Zalrolin.Common.SystemState.Alerts
{
    /// <summary>
    /// What failed and on which site; alerts with one key are one alert.
    /// </summary>
    [DataContract]
    public class AlertKey : IEquatable<AlertKey>
    {
        public AlertKey(FailedEntityType failedEntityType, SiteIdentifier owningSite)
        {
            FailedEntityType = failedEntityType;
            OwningSite = owningSite;
        }

        [DataMember]
        public FailedEntityType FailedEntityType { get; private set; }

        [DataMember]
        public SiteIdentifier OwningSite { get; private set; }

        public bool Equals(AlertKey other)
        {
            return other != null && FailedEntityType == other.FailedEntityType && EqualityUtil.SafeEquals(OwningSite, other.OwningSite);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as AlertKey);
        }

        public override int GetHashCode()
        {
            return FailedEntityType.GetHashCode() * 397 ^ HashCodeUtils.SafeGetHashCode(OwningSite);
        }

        public override string ToString()
        {
            return $"AlertKey({FailedEntityType}, {OwningSite})";
        }
    }
}
