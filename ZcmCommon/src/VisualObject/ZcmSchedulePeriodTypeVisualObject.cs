/*
 * Pairs a schedule period type with its display name in a serializable object whose values only
 * the constructor sets. Equality needs both fields to match, with the name compared ordinally. The
 * hash XORs the two field hashes.
 */
using System;
using System.Runtime.Serialization;
using Ixdavan.Infra;
using Ixdavan.Zalrolin.Zcm.Interfaces.Enums;

namespace ZcmCommon.VisualObject
{
	[Serializable]
	[DataContract]
	public class ZcmSchedulePeriodTypeVisualObject
	{
		#region properties

		[DataMember]
		public ZcmSchedulePeriodType SchedulePeriodType { get; private set; }
		[DataMember]
		public string DisplayName { get; private set; }

		#endregion

		#region constructor

		public ZcmSchedulePeriodTypeVisualObject(ZcmSchedulePeriodType schedulePeriodType, string displayName)
		{
			SchedulePeriodType = schedulePeriodType;
			DisplayName = displayName;
		}

		#endregion

		#region public methods

		public override string ToString()
		{
			return string.Format("ZcmSchedulePeriodTypeVisualObject: SchedulePeriodType={0} DisplayName={1}",
				SchedulePeriodType, DisplayName);
		}

		public bool Equals(ZcmSchedulePeriodTypeVisualObject other)
		{
			if (other == null)
			{
				return false;
			}

			return SchedulePeriodType.Equals(other.SchedulePeriodType) &&
			       DisplayName.Equals(other.DisplayName);
		}

		/// <summary>
		/// Returns false for null and for any other type before casting, so the cast passed to the
		/// typed overload is never null here.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is not ZcmSchedulePeriodTypeVisualObject)
			{
				return false;
			}

			return Equals(obj as ZcmSchedulePeriodTypeVisualObject);
		}

		public override int GetHashCode()
		{
			return SchedulePeriodType.GetHashCode() ^ DisplayName.GetHashCode();
		}

		#endregion
	}
}
