/*
 * Holds, for each service-profile setting, the list of values that can be offered for selection,
 * and gives that set value semantics so it can be serialized and compared. The constructor is the
 * only place the twelve lists are set; after that the property setters are private, though the
 * lists themselves stay mutable. Equals, GetHashCode and ToString each visit the same twelve
 * lists, so a list that is added or removed must be handled in all three and in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ixdavan.Infra;
using Ixdavan.Infra.Extensions;

namespace ZcmCommon.VisualObject
{
	/// <summary>
	/// Both DataContract and Serializable are applied, so instances can go through data-contract
	/// serialization, which writes the DataMember properties, or through runtime serialization,
	/// which works on the fields behind the properties.
	/// </summary>
	[DataContract]
	[Serializable]
	public class PotentialServiceProfileSelection : IEquatable<PotentialServiceProfileSelection>
	{
		#region Members
		/// <summary>
		/// Each DataMember property has a private setter, and data-contract serialization can still
		/// set it when reading an instance back.
		/// </summary>
		[DataMember]
		public List<ZcmPriorityItemVisualObject> PotentialPriority { get; private set; }

		[DataMember]
		public List<ZcmRpoItemVisualObject> PotentialRpo { get; private set; }

		[DataMember]
		public List<ZcmHistoryItemVisualObject> PotentialHistory { get; private set; }

		[DataMember]
		public List<ZcmMaxJournalSizeItemVisualObject> PotentialMaxJournalSize { get; private set; }

		[DataMember]
		public List<ZcmTestIntervalItemVisualObject> PotentialTestInterval { get; private set; }

		[DataMember]
		public List<ZcmJournalWarningThresholdItemVisualObject> PotentialJournalWarningThreshold { get; private set; }

		[DataMember]
		public List<ZcmRetentionPolicyVisualObject> PotentialRetentionPolicy { get; private set; }

		[DataMember]
		public List<ZcmRestorePointRangeVisualObject> PotentialRestorePointRange { get; private set; }

		[DataMember]
		public List<ZcmSchedulePeriodTypeVisualObject> PotentialSchedulePeriodType { get; private set; }

		[DataMember]
		public List<ZcmScheduleDayOfWeekVisualObject> PotentialScheduleDayOfWeek { get; private set; }

		[DataMember]
		public List<ZcmMaxScratchSizeItemVisualObject> PotentialMaxScratchSize { get; private set; }

		[DataMember]
		public List<ZcmScratchWarningThresholdItemVisualObject> PotentialScratchWarningThreshold { get; private set; }
		#endregion

		#region Constructors
		/// <summary>
		/// Stores each argument as given, with no null checks and no copying, so the caller's lists
		/// are shared with this instance and later changes to them show through. The parameter
		/// potentialWarningThreshold fills PotentialJournalWarningThreshold.
		/// </summary>
		public PotentialServiceProfileSelection(List<ZcmPriorityItemVisualObject> potentialPriority, List<ZcmRpoItemVisualObject> potentialRpo, List<ZcmHistoryItemVisualObject> potentialHistory, List<ZcmMaxJournalSizeItemVisualObject> potentialMaxJournalSize, List<ZcmTestIntervalItemVisualObject> potentialTestInterval, List<ZcmJournalWarningThresholdItemVisualObject> potentialWarningThreshold, List<ZcmRetentionPolicyVisualObject> potentialRetentionPolicy, List<ZcmRestorePointRangeVisualObject> potentialRestorePointRange, List<ZcmSchedulePeriodTypeVisualObject> potentialSchedulePeriodType, List<ZcmScheduleDayOfWeekVisualObject> potentialScheduleDayOfWeek, List<ZcmMaxScratchSizeItemVisualObject> potentialMaxScratchSize, List<ZcmScratchWarningThresholdItemVisualObject> potentialScratchWarningThreshold)
		{
			PotentialPriority = potentialPriority;
			PotentialRpo = potentialRpo;
			PotentialHistory = potentialHistory;
			PotentialMaxJournalSize = potentialMaxJournalSize;
			PotentialTestInterval = potentialTestInterval;
			PotentialJournalWarningThreshold = potentialWarningThreshold;
			PotentialRetentionPolicy = potentialRetentionPolicy;
			PotentialRestorePointRange = potentialRestorePointRange;
			PotentialSchedulePeriodType = potentialSchedulePeriodType;
			PotentialScheduleDayOfWeek = potentialScheduleDayOfWeek;
			PotentialMaxScratchSize = potentialMaxScratchSize;
			PotentialScratchWarningThreshold = potentialScratchWarningThreshold;
		}
		#endregion

		#region Object methods & Interfaces
		public override string ToString()
		{
			// Renders every list through ListAsString in the order the properties are declared;
			// the format indices run from 0 to 11 and must match the twelve arguments that follow.
			return string.Format("PotentialServiceProfileSelection: PotentialPriority={0}, PotentialRpo={1}, PotentialHistory={2}, PotentialMaxJournalSize={3}, PotentialTestInterval={4}, PotentialJournalWarningThreshold={5}, PotentialRetentionPolicy={6}, PotentialRestorePointRange={7}, PotentialSchedulePeriodType={8}, PotentialScheduleDayOfWeek={9}, PotentialMaxScratchSize ={10}, PotentialScratchWarningThreshold ={11}", PotentialPriority.ListAsString(), PotentialRpo.ListAsString(), PotentialHistory.ListAsString(), PotentialMaxJournalSize.ListAsString(), PotentialTestInterval.ListAsString(), PotentialJournalWarningThreshold.ListAsString(), PotentialRetentionPolicy.ListAsString(), PotentialRestorePointRange.ListAsString(), PotentialSchedulePeriodType.ListAsString(), PotentialScheduleDayOfWeek.ListAsString(), PotentialMaxScratchSize.ListAsString(), PotentialScratchWarningThreshold.ListAsString());
		}

		public bool Equals(PotentialServiceProfileSelection other)
		{
			if (other == null)
			{
				return false;
			}

			// The lists are compared pair by pair with EqualityUtil.EqualLists, and the && chain
			// stops at the first pair that differs.
			return (EqualityUtil.EqualLists(PotentialPriority, other.PotentialPriority)
				&& EqualityUtil.EqualLists(PotentialRpo, other.PotentialRpo)
				&& EqualityUtil.EqualLists(PotentialHistory, other.PotentialHistory)
				&& EqualityUtil.EqualLists(PotentialMaxJournalSize, other.PotentialMaxJournalSize)
				&& EqualityUtil.EqualLists(PotentialTestInterval, other.PotentialTestInterval)
				&& EqualityUtil.EqualLists(PotentialJournalWarningThreshold, other.PotentialJournalWarningThreshold)
				&& EqualityUtil.EqualLists(PotentialRetentionPolicy, other.PotentialRetentionPolicy)
				&& EqualityUtil.EqualLists(PotentialRestorePointRange, other.PotentialRestorePointRange)
				&& EqualityUtil.EqualLists(PotentialSchedulePeriodType, other.PotentialSchedulePeriodType)
				&& EqualityUtil.EqualLists(PotentialScheduleDayOfWeek, other.PotentialScheduleDayOfWeek)
				&& EqualityUtil.EqualLists(PotentialMaxScratchSize, other.PotentialMaxScratchSize)
				&& EqualityUtil.EqualLists(PotentialScratchWarningThreshold, other.PotentialScratchWarningThreshold));
		}

		public override bool Equals(object obj)
		{
			// The is test rejects null and objects of other types before the cast, so from here
			// the typed Equals only ever receives a non-null instance.
			if (!(obj is PotentialServiceProfileSelection))
			{
				return false;
			}

			return Equals(obj as PotentialServiceProfileSelection);
		}

		public override int GetHashCode()
		{
			// Combines the twelve list hashes with XOR; since Equals compares the same twelve
			// lists, equal instances get equal hashes as long as EnumerableGetHashCode agrees with
			// EqualLists for each list.
			return PotentialPriority.EnumerableGetHashCode()
				^ PotentialRpo.EnumerableGetHashCode()
				^ PotentialHistory.EnumerableGetHashCode()
				^ PotentialMaxJournalSize.EnumerableGetHashCode()
				^ PotentialTestInterval.EnumerableGetHashCode()
				^ PotentialJournalWarningThreshold.EnumerableGetHashCode()
				^ PotentialRetentionPolicy.EnumerableGetHashCode()
				^ PotentialRestorePointRange.EnumerableGetHashCode()
				^ PotentialSchedulePeriodType.EnumerableGetHashCode()
				^ PotentialScheduleDayOfWeek.EnumerableGetHashCode()
				^ PotentialMaxScratchSize.EnumerableGetHashCode()
				^ PotentialScratchWarningThreshold.EnumerableGetHashCode();
		}
		#endregion Object methods & Interfaces
	}
}
