/*
 * Holds one service profile's settings as a serializable object that compares by value. The
 * constructor takes every value at once. The private setters leave callers no way to change them
 * afterward, while DataContract serialization can still fill them. Several members are item
 * objects defined alongside this class, such as History, MaxJournalSize,
 * JournalWarningThresholdItem, MaxScratchSize and RestorePointRange, and each pairs a value with a
 * DisplayName. Equals and GetHashCode both cover all sixteen properties.
 * ConvertToServiceProfileBackupInfo reduces the profile to three of its values.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ixdavan.Infra;
using Ixdavan.Zalrolin.Common.Org.Ixdavan;

namespace ZcmCommon.VisualObject
{
    /// <summary>
    /// Serializable marks the type for runtime serialization, and DataContract marks it for the
    /// DataContract serializer, which writes only the members marked DataMember.
    /// </summary>
    [System.Serializable]
    [DataContract]
    public class ServiceProfileVisualObject : System.IEquatable<ServiceProfileVisualObject>
    {
        [DataMember]
        public Ixdavan.Zalrolin.Common.ServiceProfiles.ServiceProfileIdentifier Identifier { get; private set; }
        [DataMember]
        public string Name { get; private set; }
        [DataMember]
        public ZcmRpoItemVisualObject Rpo { get; private set; }
        [DataMember]
        public ZcmHistoryItemVisualObject History { get; private set; }
        [DataMember]
        public ZcmMaxJournalSizeItemVisualObject MaxJournalSize { get; private set; }
        [DataMember]
        public ZcmTestIntervalItemVisualObject TestInterval { get; private set; }
        [DataMember]
        public string Description { get; private set; }
        [DataMember]
        public ZcmJournalWarningThresholdItemVisualObject JournalWarningThresholdItem { get; private set; }
        [DataMember]
        public ZcmRetentionPolicyVisualObject RetentionPolicy { get; private set; }
        [DataMember]
        public ZcmRestorePointRangeVisualObject RestorePointRange { get; private set; }
        [DataMember]
        public ZcmSchedulePeriodTypeVisualObject SchedulePeriodType { get; private set; }
        [DataMember]
        public ZcmScheduleDayOfWeekVisualObject ScheduleDayOfWeek { get; private set; }
        [DataMember]
        public Ixdavan.Zalrolin.Common.VisualObjects.ServiceProfiles.ServiceProfileLTRPolicyVisualObject ServiceProfileLTRPolicy { get; private set; }
        /// <summary>
        /// The list reference passed to the constructor is kept as is. Later changes the caller
        /// makes to that list therefore show up here and also change what Equals and GetHashCode
        /// return.
        /// </summary>
        [DataMember]
        public List<IxdavanOrganizationIdentifier> AssignedZorgs { get; private set; }
        [DataMember]
        public ZcmMaxScratchSizeItemVisualObject MaxScratchSize { get; private set; }
        [DataMember]
        public ZcmScratchWarningThresholdItemVisualObject ScratchWarningThresholdItem { get; private set; }

        /// <summary>
        /// Stores each argument without checks, so nulls are accepted here.
        /// ConvertToServiceProfileBackupInfo, however, needs restorePointRange, schedulePeriodType
        /// and scheduleDayOfWeek to be non-null.
        /// </summary>
        public ServiceProfileVisualObject(
            Ixdavan.Zalrolin.Common.ServiceProfiles.ServiceProfileIdentifier identifier,
            string name,
            ZcmRpoItemVisualObject rpo,
            ZcmHistoryItemVisualObject history,
            ZcmMaxJournalSizeItemVisualObject maxJournalSize,
            ZcmTestIntervalItemVisualObject testInterval,
            string description,
            ZcmJournalWarningThresholdItemVisualObject journalWarningThresholdItem,
            ZcmRetentionPolicyVisualObject retentionPolicy,
            ZcmRestorePointRangeVisualObject restorePointRange,
            ZcmSchedulePeriodTypeVisualObject schedulePeriodType,
            ZcmScheduleDayOfWeekVisualObject scheduleDayOfWeek,
            Ixdavan.Zalrolin.Common.VisualObjects.ServiceProfiles.ServiceProfileLTRPolicyVisualObject serviceProfileLTRPolicy,
            List<IxdavanOrganizationIdentifier> assignedZorgs,
            ZcmMaxScratchSizeItemVisualObject maxScratchSize,
            ZcmScratchWarningThresholdItemVisualObject scratchWarningThresholdItem)
        {
            Identifier = identifier;
            Name = name;
            Rpo = rpo;
            History = history;
            MaxJournalSize = maxJournalSize;
            TestInterval = testInterval;
            Description = description;
            JournalWarningThresholdItem = journalWarningThresholdItem;
            RetentionPolicy = retentionPolicy;
            RestorePointRange = restorePointRange;
            SchedulePeriodType = schedulePeriodType;
            ScheduleDayOfWeek = scheduleDayOfWeek;
            ServiceProfileLTRPolicy = serviceProfileLTRPolicy;
            AssignedZorgs = assignedZorgs;
            MaxScratchSize = maxScratchSize;
            ScratchWarningThresholdItem = scratchWarningThresholdItem;
        }

        /// <summary>
        /// Formats fourteen properties at indexes 0 to 13; ServiceProfileLTRPolicy and
        /// AssignedZorgs are not part of the string. Two profiles can therefore print the same text
        /// and still compare unequal.
        /// </summary>
        public override string ToString()
        {
            return string.Format(
                "ServiceProfileVisualObject: Identifier={0}, Name={1}, Rpo={2}, History={3}, MaxJournalSize={4}, TestInterval={5}, Description={6}, JournalWarningThresholdItem={7}, " +
                "RetentionPolicy={8}, RestorePointRange={9}, SchedulePeriodType={10}, ScheduleDayOfWeek={11}, MaxScratchSize={12}, ScratchWarningThresholdItem={13}",
                this.Identifier,
                this.Name,
                this.Rpo,
                this.History,
                this.MaxJournalSize,
                this.TestInterval,
                this.Description,
                this.JournalWarningThresholdItem,
                this.RetentionPolicy,
                this.RestorePointRange,
                this.SchedulePeriodType,
                this.ScheduleDayOfWeek,
                this.MaxScratchSize,
                this.ScratchWarningThresholdItem);
        }


        /// <summary>
        /// A null argument, or one of another type, becomes null through the as cast, and the typed
        /// Equals then returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as ServiceProfileVisualObject);
        }

        public bool Equals(ServiceProfileVisualObject other)
        {
            if( other == null )
                return false;

            // All sixteen properties must match, and the comparison stops at the first difference
            // because && short-circuits. Each property goes through EqualityUtil.SafeEquals except
            // AssignedZorgs, which uses EqualityUtil.EqualsOrderNoMatter. GetHashCode mirrors this
            // split with EqualityUtil.GetHashCodeByItems, and the two must stay paired so that
            // equal profiles get equal hash codes.
            return
                EqualityUtil.SafeEquals(this.Identifier, other.Identifier) &&
                EqualityUtil.SafeEquals(this.Name, other.Name) &&
                EqualityUtil.SafeEquals(this.Rpo, other.Rpo) &&
                EqualityUtil.SafeEquals(this.History, other.History) &&
                EqualityUtil.SafeEquals(this.MaxJournalSize, other.MaxJournalSize) &&
                EqualityUtil.SafeEquals(this.TestInterval, other.TestInterval) &&
                EqualityUtil.SafeEquals(this.Description, other.Description) &&
                EqualityUtil.SafeEquals(this.JournalWarningThresholdItem, other.JournalWarningThresholdItem) &&
                EqualityUtil.SafeEquals(this.RetentionPolicy, other.RetentionPolicy) &&
                EqualityUtil.SafeEquals(this.RestorePointRange, other.RestorePointRange) &&
                EqualityUtil.SafeEquals(this.SchedulePeriodType, other.SchedulePeriodType) &&
                EqualityUtil.SafeEquals(this.ScheduleDayOfWeek, other.ScheduleDayOfWeek) &&
                EqualityUtil.SafeEquals(this.ServiceProfileLTRPolicy, other.ServiceProfileLTRPolicy) &&
                EqualityUtil.EqualsOrderNoMatter(this.AssignedZorgs, other.AssignedZorgs) &&
                EqualityUtil.SafeEquals(this.MaxScratchSize, other.MaxScratchSize) &&
                EqualityUtil.SafeEquals(this.ScratchWarningThresholdItem, other.ScratchWarningThresholdItem);
        }

        /// <summary>
        /// Combines with XOR the same sixteen properties that Equals checks, so the order of the
        /// terms does not affect the result. A property added to Equals needs a matching term here.
        /// </summary>
        public override int GetHashCode()
        {
            return
                HashCodeUtils.SafeGetHashCode(this.Identifier) ^
                HashCodeUtils.SafeGetHashCode(this.Name) ^
                HashCodeUtils.SafeGetHashCode(this.Rpo) ^
                HashCodeUtils.SafeGetHashCode(this.History) ^
                HashCodeUtils.SafeGetHashCode(this.MaxJournalSize) ^
                HashCodeUtils.SafeGetHashCode(this.TestInterval) ^
                HashCodeUtils.SafeGetHashCode(this.Description) ^
                HashCodeUtils.SafeGetHashCode(this.JournalWarningThresholdItem) ^
                HashCodeUtils.SafeGetHashCode(this.RetentionPolicy) ^
                HashCodeUtils.SafeGetHashCode(this.RestorePointRange) ^
                HashCodeUtils.SafeGetHashCode(this.SchedulePeriodType) ^
                HashCodeUtils.SafeGetHashCode(this.ScheduleDayOfWeek) ^
                HashCodeUtils.SafeGetHashCode(this.ServiceProfileLTRPolicy) ^
                EqualityUtil.GetHashCodeByItems(this.AssignedZorgs) ^
                HashCodeUtils.SafeGetHashCode(this.MaxScratchSize) ^
                HashCodeUtils.SafeGetHashCode(this.ScratchWarningThresholdItem);
        }

        /// <summary>
        /// Passes on only RestorePointRange.RestorePointRange,
        /// SchedulePeriodType.SchedulePeriodType and ScheduleDayOfWeek.DayOfWeek, and drops the
        /// other thirteen properties. If any of those three item properties is null, reading its
        /// member throws NullReferenceException.
        /// </summary>
        public Ixdavan.Zalrolin.Common.ServiceProfiles.ServiceProfileBackupInfo ConvertToServiceProfileBackupInfo()
        {
            return new Ixdavan.Zalrolin.Common.ServiceProfiles.ServiceProfileBackupInfo(
                RestorePointRange.RestorePointRange,
                SchedulePeriodType.SchedulePeriodType,
                ScheduleDayOfWeek.DayOfWeek);
        }
    }
}
