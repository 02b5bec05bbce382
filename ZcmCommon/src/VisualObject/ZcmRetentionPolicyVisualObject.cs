/*
 * Pairs a retention policy with its display name in a serializable object. The policy is stored as
 * the nested enum, not as the service-profile enum the constructor receives. The static converters
 * map between the two enums one value at a time and throw for anything else, so the constructor
 * also throws when given an unmapped value. Equality and hashing use both the policy and the
 * display name.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Ixdavan.Infra;
using Ixdavan.Zalrolin.Zcm.Interfaces.Enums;

namespace ZcmCommon.VisualObject
{
	[Serializable]
	[DataContract]
	public class ZcmRetentionPolicyVisualObject : IEquatable<ZcmRetentionPolicyVisualObject>
	{
		#region inner class

		/// <summary>
		/// Mirrors the service-profile values Standard and Extended. The two converters below map
		/// these members one to one.
		/// </summary>
		public enum ZcmVQRetentionPolicyEnum
		{
			Standard,
			Extended,
		}

		#endregion

		#region properties

		[DataMember]
		public ZcmVQRetentionPolicyEnum RetentionPolicy { get; private set; }
		[DataMember]
		public string DisplayName { get; private set; }

		#endregion

		#region constructor

		public ZcmRetentionPolicyVisualObject(ZcmServiceProfileRetentionPolicyEnum retentionPolicy, string displayName)
		{
			RetentionPolicy = ConvertToVQRetentionPolicyEnum(retentionPolicy);
			DisplayName = displayName;
		}

		#endregion

		#region public methods

		public override string ToString()
		{
			return string.Format("ZcmRetentionPolicyVisualObject: RetentionPolicy={0} DisplayName={1}",
				RetentionPolicy, DisplayName);
		}

		/// <summary>
		/// DisplayName is compared with string Equals, which is ordinal and case-sensitive.
		/// </summary>
		public bool Equals(ZcmRetentionPolicyVisualObject other)
		{
			if (other == null)
			{
				return false;
			}

			return RetentionPolicy.Equals(other.RetentionPolicy) &&
			       DisplayName.Equals(other.DisplayName);
		}

		public override bool Equals(object obj)
		{
			if (obj is not ZcmRetentionPolicyVisualObject)
			{
				return false;
			}

			return Equals(obj as ZcmRetentionPolicyVisualObject);
		}

		public override int GetHashCode()
		{
			return RetentionPolicy.GetHashCode() ^ DisplayName.GetHashCode();
		}

		/// <summary>
		/// Overloaded by parameter type. This one maps the service-profile enum to the nested enum.
		/// It throws InvalidEnumArgumentException for any other value, such as an out-of-range
		/// integer cast to the enum.
		/// </summary>
		public static ZcmVQRetentionPolicyEnum ConvertToVQRetentionPolicyEnum(
			ZcmServiceProfileRetentionPolicyEnum retentionPolicy)
		{
			switch (retentionPolicy)
			{
				case ZcmServiceProfileRetentionPolicyEnum.Standard:
					return ZcmVQRetentionPolicyEnum.Standard;
				case ZcmServiceProfileRetentionPolicyEnum.Extended:
					return ZcmVQRetentionPolicyEnum.Extended;
				default:
					throw new InvalidEnumArgumentException("Invalid ServiceProfileRetentionPolicyEnum value for VQ");
			}
		}

		/// <summary>
		/// Despite sharing a name with the method above, this overload converts the other way, from
		/// the nested enum back to the service-profile enum, and throws the same way for unmapped
		/// values.
		/// </summary>
		public static ZcmServiceProfileRetentionPolicyEnum ConvertToVQRetentionPolicyEnum(
			ZcmVQRetentionPolicyEnum retentionPolicy)
		{
			switch (retentionPolicy)
			{
				case ZcmVQRetentionPolicyEnum.Standard:
					return ZcmServiceProfileRetentionPolicyEnum.Standard;
				case ZcmVQRetentionPolicyEnum.Extended:
					return ZcmServiceProfileRetentionPolicyEnum.Extended;
				default:
					throw new InvalidEnumArgumentException("Invalid VQRetentionPolicyEnum value for ServiceProfile");
			}
		}

		#endregion
	}
}
