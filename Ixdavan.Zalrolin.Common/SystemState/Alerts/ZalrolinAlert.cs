using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ixdavan.Common.Alerts;
using Ixdavan.Infra;
using Ixdavan.Zalrolin.Common.Protection;

namespace Ixdavan.Zalrolin.Common.SystemState.Alerts
{
    /// <summary>
    /// An alert raised on the Virtual Manager, as offered for log collection.
    /// </summary>
    [DataContract]
    public class ZalrolinAlert : IEquatable<ZalrolinAlert>
    {
        public ZalrolinAlert(SystemStateAlertLevel alertLevel, AlertEntity alertEntity, List<ProtectionGroupIdentifier> affectedPGs, string description)
        {
            AlertLevel = alertLevel;
            AlertEntity = alertEntity;
            AffectedPGs = affectedPGs;
            Description = description;
        }

        [DataMember]
        public SystemStateAlertLevel AlertLevel { get; private set; }

        [DataMember]
        public AlertEntity AlertEntity { get; private set; }

        [DataMember]
        public List<ProtectionGroupIdentifier> AffectedPGs { get; private set; }

        [DataMember]
        public string Description { get; private set; }

        public bool Equals(ZalrolinAlert other)
        {
            return other != null && AlertLevel == other.AlertLevel && AlertEntity == other.AlertEntity &&
                   Description == other.Description && EqualityUtil.EqualLists(AffectedPGs, other.AffectedPGs);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ZalrolinAlert);
        }

        public override int GetHashCode()
        {
            return HashCodeUtils.SafeGetHashCode(Description) ^ (int)AlertLevel;
        }
    }
}
