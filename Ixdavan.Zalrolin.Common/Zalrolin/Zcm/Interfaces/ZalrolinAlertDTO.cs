using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ixdavan.Common.Alerts;
using Ixdavan.Infra;
using Ixdavan.Infra.Extensions;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.SystemState.Alerts;

namespace Ixdavan.Zalrolin.Zcm.Interfaces
{
    /// <summary>
    /// An alert as a ZALROLIN reports it to the ZCM.
    /// </summary>
    [DataContract]
    public class ZalrolinAlertDTO : IEquatable<ZalrolinAlertDTO>
    {
        public ZalrolinAlertDTO(AlertKey alertKey, SystemStateAlertLevel alertLevel, string description, AlertEntity alertEntity,
            AlertHelpId alertHelpId, List<ProtectionGroupIdentifier> affectedPGs, List<AlertAffectedOrg> affectedOrgs)
        {
            AlertKey = alertKey;
            AlertLevel = alertLevel;
            Description = description;
            AlertEntity = alertEntity;
            AlertHelpId = alertHelpId;
            AffectedPGs = affectedPGs;
            AffectedOrgs = affectedOrgs;
        }

        [DataMember]
        public AlertKey AlertKey { get; private set; }

        [DataMember]
        public SystemStateAlertLevel AlertLevel { get; private set; }

        [DataMember]
        public string Description { get; private set; }

        [DataMember]
        public AlertEntity AlertEntity { get; private set; }

        [DataMember]
        public AlertHelpId AlertHelpId { get; private set; }

        [DataMember]
        public List<ProtectionGroupIdentifier> AffectedPGs { get; private set; }

        [DataMember]
        public List<AlertAffectedOrg> AffectedOrgs { get; private set; }

        public bool Equals(ZalrolinAlertDTO other)
        {
            return other != null
                && EqualityUtil.SafeEquals(AlertKey, other.AlertKey)
                && AlertLevel == other.AlertLevel
                && Description == other.Description
                && AlertEntity == other.AlertEntity
                && AlertHelpId == other.AlertHelpId
                && EqualityUtil.EqualLists(AffectedPGs, other.AffectedPGs)
                && EqualityUtil.EqualLists(AffectedOrgs, other.AffectedOrgs);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ZalrolinAlertDTO);
        }

        public override int GetHashCode()
        {
            return HashCodeUtils.SafeGetHashCode(AlertKey) ^ AlertLevel.GetHashCode() ^ HashCodeUtils.SafeGetHashCode(Description) ^
                   AlertHelpId.GetHashCode() ^ AffectedPGs.EnumerableGetHashCode() ^ AffectedOrgs.EnumerableGetHashCode();
        }

        public override string ToString()
        {
            return $"[ZalrolinAlertDTO: {AlertKey} {AlertLevel} {AlertHelpId} {Description}]";
        }
    }
}
