/*
 * Wraps the list of VPG list items shown on one screen. Equality delegates to
 * EqualityUtil.EqualLists on the two lists. The hash and the ToString text come from extension
 * helpers applied to the list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ixdavan.Infra;
using Ixdavan.Infra.Extensions;

namespace ZcmCommon.VisualObject
{
	[Serializable]
	[DataContract]
	public class ZcmVPGListScreenVisualObject : IEquatable<ZcmVPGListScreenVisualObject>
	{
		[DataMember]
		public List<ZcmVPGListScreenItem> ProtectionGroups { get; private set; }

		/// <summary>
		/// Stores the caller's list reference rather than a copy, so later changes to that list
		/// show through ProtectionGroups.
		/// </summary>
		public ZcmVPGListScreenVisualObject(List<ZcmVPGListScreenItem> protectionGroups)
		{
			ProtectionGroups = protectionGroups;
		}

		#region IEquatable<ZcmVPGListScreenVisualObject> Members

		public bool Equals(ZcmVPGListScreenVisualObject other)
		{
			if (other == null)
			{
				return false;
			}
			return EqualityUtil.EqualLists(ProtectionGroups, other.ProtectionGroups);
		}

		#endregion

		public override bool Equals(object obj)
		{
			return Equals(obj as ZcmVPGListScreenVisualObject);
		}

		public override int GetHashCode()
		{
			return ProtectionGroups.EnumerableGetHashCode();
		}

		public override string ToString()
		{
			return string.Format("VPGListScreenVisualObject: VPGs={0}", ProtectionGroups.ListAsString());
		}
	}
}
