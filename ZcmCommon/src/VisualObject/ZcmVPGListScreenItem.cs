/*
 * Bundles one VPG list entry with the GUI host, port and session identifier that go with it, in a
 * serializable object made of readonly fields. Equality requires all four fields to match, and the
 * hash XORs the same four, so equal items hash alike. Equals(object) uses an as-cast, so null or
 * another type reaches the typed overload as null and yields false.
 */
using System;
using System.Runtime.Serialization;
using Ixdavan.Common.RolesAndPermissions;
using Ixdavan.Infra;
using Ixdavan.Zalrolin.Zcm.Interfaces;

namespace ZcmCommon.VisualObject
{
	[Serializable]
	[DataContract]
	public class ZcmVPGListScreenItem : IEquatable<ZcmVPGListScreenItem>
	{
		/// <summary>
		/// These readonly fields are data members, so data-contract deserialization fills them
		/// directly without running the constructor.
		/// </summary>
		[DataMember]
		public readonly VPGListItemDTO VPGListScreenItem;

		[DataMember]
		public readonly string GuiHost;

		[DataMember]
		public readonly int GuiPort;

		[DataMember]
		public readonly SessionIdentifier SessionIdentifier;

		public ZcmVPGListScreenItem(VPGListItemDTO vpgListScreenItem, string guiHost, int guiPort, SessionIdentifier sessionIdentifier)
		{
			VPGListScreenItem = vpgListScreenItem;
            GuiHost = guiHost;
            GuiPort = guiPort;
			SessionIdentifier = sessionIdentifier;
		}

		#region IEquatable<VPGListScreenItem> Members

		public bool Equals(ZcmVPGListScreenItem other)
		{
			if (other == null)
			{
				return false;
			}
            return VPGListScreenItem.Equals(other.VPGListScreenItem) && 
                EqualityUtil.SafeEquals(SessionIdentifier, other.SessionIdentifier) &&
                EqualityUtil.SafeEquals(GuiHost, other.GuiHost) &&
				EqualityUtil.SafeEquals(GuiPort, other.GuiPort);
		}

		#endregion

		public override bool Equals(object obj)
		{
			return Equals(obj as ZcmVPGListScreenItem);
		}

		public override int GetHashCode()
		{
            return VPGListScreenItem.GetHashCode() ^ 
                HashCodeUtils.SafeGetHashCode(SessionIdentifier) ^
                HashCodeUtils.SafeGetHashCode(GuiHost) ^
				HashCodeUtils.SafeGetHashCode(GuiPort);
		}

		public override string ToString()
		{
            return $"ZcmVPGListScreenItem: VPGListScreenItem={VPGListScreenItem}, SessionIdentifier={SessionIdentifier}, GuiHost={GuiHost},  GuiPort={GuiPort}";
		}
	}
}
