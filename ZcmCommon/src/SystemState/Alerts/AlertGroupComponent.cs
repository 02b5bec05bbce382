using Ixdavan.Infra;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Zcm.Interfaces;

namespace ZcmCommon.SystemState.Alerts
{
	/// <summary>
	/// Active Alert tuple containing the ZALROLIN DTO, and the Site Indentifier of the group this guy belongs to
	/// </summary>
	public class AlertGroupComponent : System.IEquatable<AlertGroupComponent>
    {
		/// <summary>
		/// Gets the Site Identifier that this alert comes from
		/// </summary>
		public SiteIdentifier SiteIdentifier { get; private set; }

		/// <summary>
		/// Gets a DTO representing an Alert from a ZALROLIN
		/// </summary>
		public ZalrolinAlertDTO ZalrolinAlertDto { get; }

		/// <summary>
		/// c'tor
		/// </summary>
		public AlertGroupComponent( SiteIdentifier siteIdentifier, ZalrolinAlertDTO zalrolinAlertDto )
		{
			// Neither argument is checked; a null site or DTO is allowed because Equals and
			// GetHashCode use the null-tolerant helpers.
			SiteIdentifier = siteIdentifier;
			ZalrolinAlertDto = zalrolinAlertDto;
		}

		/// <summary>
		/// Implementation for IEquatable for AlertGroupComponent, comparing the site identifier and the ZalrolinAlertDTO.
		/// </summary>
		public bool Equals( AlertGroupComponent other )
		{
			if ( other == null )
			{
				return false;
			}

			// The same DTO reported from two different sites gives two distinct components.
			return EqualityUtil.SafeEquals(SiteIdentifier, other.SiteIdentifier) &&  EqualityUtil.SafeEquals( ZalrolinAlertDto, other.ZalrolinAlertDto );

		}

		/// <summary>
		/// Compares the AlertGroupComponent to a given object.
		/// </summary>
		public override bool Equals( object obj ) 
		{
			return Equals( obj as AlertGroupComponent );
		}

		/// <summary>
		/// The hash code depends on the Site Identifier and the ZalrolinAlerto DTO
		/// </summary>
		public override int GetHashCode()
		{
			// Uses the same two members as Equals, so equal components always hash alike.
			return HashCodeUtils.SafeGetHashCode( SiteIdentifier ) ^ HashCodeUtils.SafeGetHashCode( ZalrolinAlertDto );
		}
	} // AlertGroupComponent
}
