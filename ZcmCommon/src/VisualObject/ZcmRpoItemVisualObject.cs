/*
 * Holds an RPO value in seconds with its display name in a serializable object that is fixed after
 * construction. Equality requires both the number and the display name to match, and names are
 * compared ordinally. The hash XORs both fields, so equal items hash alike. For example, 300
 * seconds under two different names gives two unequal items.
 */
using System;
using System.Runtime.Serialization;
using Ixdavan.Infra;

namespace ZcmCommon.VisualObject
{
	[Serializable]
	[DataContract]
	public class ZcmRpoItemVisualObject : IEquatable<ZcmRpoItemVisualObject>
	{
		#region properties

		[DataMember]
		public uint RpoInSeconds { get; private set; }
		[DataMember]
		public string DisplayName { get; private set; }

		#endregion

		#region constructor

		public ZcmRpoItemVisualObject(uint rpoInSeconds, string displayName)
		{
			RpoInSeconds = rpoInSeconds;
			DisplayName = displayName;
		}

		#endregion

		#region public methods

		public override string ToString()
		{
			return string.Format("ZcmRpoItemVisualObject: RpoInSeconds={0} DisplayName={1}",
				RpoInSeconds, DisplayName);
		}

		public bool Equals(ZcmRpoItemVisualObject other)
		{
			if (other == null)
			{
				return false;
			}

			return RpoInSeconds.Equals(other.RpoInSeconds) &&
			       DisplayName.Equals(other.DisplayName);
		}

		public override bool Equals(object obj)
		{
			if (obj is not ZcmRpoItemVisualObject)
			{
				return false;
			}

			return Equals(obj as ZcmRpoItemVisualObject);
		}

		public override int GetHashCode()
		{
			return RpoInSeconds.GetHashCode() ^ DisplayName.GetHashCode();
		}

		#endregion
	}
}
