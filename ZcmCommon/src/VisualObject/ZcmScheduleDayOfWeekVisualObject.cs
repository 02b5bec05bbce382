/*
 * Pairs a DayOfWeek value with its display name in a serializable object that is fixed after
 * construction. It defines typed and object Equals and a matching hash over both fields, although
 * the class does not declare IEquatable.
 */
using System;
using System.Runtime.Serialization;
using Ixdavan.Infra;

namespace ZcmCommon.VisualObject
{
	[Serializable]
	[DataContract]
	public class ZcmScheduleDayOfWeekVisualObject
	{
		#region properties

		[DataMember]
		public DayOfWeek DayOfWeek { get; private set; }
		[DataMember]
		public string DisplayName { get; private set; }

		#endregion

		#region constructor

		public ZcmScheduleDayOfWeekVisualObject(DayOfWeek dayOfWeek, string displayName)
		{
			DayOfWeek = dayOfWeek;
			DisplayName = displayName;
		}

		#endregion

		#region public methods

		public override string ToString()
		{
			return string.Format("ZcmScheduleDayOfWeekVisualObject: DayOfWeek={0} DisplayName={1}",
				DayOfWeek, DisplayName);
		}

		/// <summary>
		/// Equals(object) forwards here after its type check, so both overloads give the same
		/// answer.
		/// </summary>
		public bool Equals(ZcmScheduleDayOfWeekVisualObject other)
		{
			if (other == null)
			{
				return false;
			}

			return DayOfWeek.Equals(other.DayOfWeek) &&
			       DisplayName.Equals(other.DisplayName);
		}

		public override bool Equals(object obj)
		{
			if (obj is not ZcmScheduleDayOfWeekVisualObject)
			{
				return false;
			}

			return Equals(obj as ZcmScheduleDayOfWeekVisualObject);
		}

		public override int GetHashCode()
		{
			return DayOfWeek.GetHashCode() ^ DisplayName.GetHashCode();
		}

		#endregion
	}
}
