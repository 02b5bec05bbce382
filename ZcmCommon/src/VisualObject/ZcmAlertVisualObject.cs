/*
 * Represents one system-state alert: level, affected entities and organizations, start time, site
 * name, texts, id, help id and a dismissed flag. The constructor sets every value. All properties
 * but Level are then read-only to callers. Equals and GetHashCode both draw on all ten properties.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ixdavan.Common.Alerts;
using Ixdavan.Infra;
using Ixdavan.Infra.Extensions;
using Ixdavan.Zalrolin.Common.SystemState.Alerts;

namespace ZcmCommon.VisualObject
{
    [System.Serializable]
    [DataContract]
    public class ZcmAlertVisualObject : System.IEquatable<ZcmAlertVisualObject>
    {

        #region ctor

        /// <summary>
        /// Stores the arguments as given and keeps both lists by reference. siteName, description,
        /// alertEntity, id and helpId need to be non-null for the object to be compared, because
        /// Equals calls string.Equals on this instance's values.
        /// </summary>
        public ZcmAlertVisualObject(SystemStateAlertLevel level,
            List<ZcmAlertAffectedVPG> entities,
            DateTime startTime,
            string siteName,
            string description,
            string alertEntity,
            string id,
            bool isDismissed,
            string helpId,
            List<AlertAffectedOrg> affectedOrgs)
        {
            this.Level = level;
            this.Entities = entities;
            this.StartTime = startTime;
            this.SiteName = siteName;
            this.Description = description;
            this.AlertEntity = alertEntity;
            this.Id = id;
            this.IsDismissed = isDismissed;
            this.HelpId = helpId;
            this.AffectedOrgs = affectedOrgs;
        }

        #endregion

        [DataMember]
        public List<AlertAffectedOrg> AffectedOrgs { get; private set; }

        [DataMember]
        public string AlertEntity { get; private set; }

        [DataMember]
        public string Description { get; private set; }

        [DataMember]
        public List<ZcmAlertAffectedVPG> Entities { get; private set; }

        [DataMember]
        public string HelpId { get; private set; }

        [DataMember]
        public string Id { get; private set; }

        [DataMember]
        public bool IsDismissed { get; private set; }

        /// <summary>
        /// Level is the only property callers can change after construction. Changing it alters
        /// both Equals and GetHashCode, so an alert already used as a dictionary key or set member
        /// may no longer be found.
        /// </summary>
        [DataMember]
        public SystemStateAlertLevel Level { get; set; }

        [DataMember]
        public string SiteName { get; private set; }

        [DataMember]
        public DateTime StartTime { get; private set; }

        /// <summary>
        /// XORs a hash of every property: the lists go through EnumerableGetHashCode, the strings
        /// through HashCodeUtils.SafeGetHashCode, and the value types through their own
        /// GetHashCode.
        /// </summary>
        public override int GetHashCode()
        {
            return
                Level.GetHashCode() ^ Entities.EnumerableGetHashCode() ^ StartTime.GetHashCode() ^
                HashCodeUtils.SafeGetHashCode(SiteName) ^ HashCodeUtils.SafeGetHashCode(Description) ^
                HashCodeUtils.SafeGetHashCode(AlertEntity) ^ HashCodeUtils.SafeGetHashCode(Id) ^ IsDismissed.GetHashCode() ^
                HashCodeUtils.SafeGetHashCode(HelpId) ^ AffectedOrgs.EnumerableGetHashCode();

        }

        /// <summary>
        /// DateTime.Equals compares ticks only, so two start times with equal ticks but different
        /// Kind count as equal. A null string on the other side makes its term false. The inner
        /// parentheses group terms already joined by &amp;&amp;, so they do not change the result.
        /// </summary>
        public bool Equals(ZcmAlertVisualObject other)
        {
            if (other == null)
                return false;

            return
                Level.Equals(other.Level) &&
                EqualityUtil.EqualLists(Entities, other.Entities) &&
                (StartTime.Equals(other.StartTime) &&
                SiteName.Equals(other.SiteName) &&
                Description.Equals(other.Description) &&
                AlertEntity.Equals(other.AlertEntity) &&
                Id.Equals(other.Id)) &&
                IsDismissed.Equals(other.IsDismissed) &&
                HelpId.Equals(other.HelpId) &&
                EqualityUtil.EqualLists(AffectedOrgs, other.AffectedOrgs);
       }

        public override string ToString()
        {
            return string.Format("Level={0} Entities={1} StartTime={2} SiteName={3} Description={4} AlertEntity={5}, Id={6} IsDismissed={7} " +
                "HelpId={8} AffectedOrgs={9}",
                                 Level, Entities.ListAsString(", "), StartTime, SiteName, Description, AlertEntity, Id, IsDismissed,
                                 HelpId, AffectedOrgs.ListAsString(", "));
        }
    }
}
