/*
 * Carries a customer site's identifier and name as a serializable data-contract pair that the
 * constructor sets once. The class overrides only ToString, so instances compare by reference.
 */
using System;
using System.Runtime.Serialization;
using Ixdavan.Zalrolin.Common.SiteControl;

namespace ZcmCommon.VisualObject
{
	[Serializable]
	[DataContract]
	public class IxdavanOrganizationCustomerSiteVisualObject
	{
		[DataMember]
		public SiteIdentifier CustomerSiteIdentifier { get; private set; }

		[DataMember]
		public string Name { get; private set; }

		public IxdavanOrganizationCustomerSiteVisualObject(SiteIdentifier identifier, string name)
		{
			CustomerSiteIdentifier = identifier;
			Name = name;
		}

		public override string ToString()
		{
			return $"[IxdavanOrganizationCustomerSiteVisualObject: CustomerSiteIdentifier={CustomerSiteIdentifier} Name={Name}]";
		}
	}
}
