/*
 * Groups a protection group's alert status with its latest alert entries and a separate total
 * alert count. Nothing in this class ties the total to the length of the list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ixdavan.Zalrolin.Zcm.Interfaces.Enums;

namespace ZcmCommon.VisualObject
{
	[Serializable]
	[DataContract]
	public class ZcmTrafficLightVisualObject
	{
		[DataMember]
		public ZcmProtectionGroupAlertStatus AlertStatus { get; set; }

		[DataMember]
		public IList<ZcmTrafficLightInfoVisualObject> LatestAlertsInfo { get; set; }

		[DataMember]
		public int TotalNumberOfAlerts { get; set; }
	}
}
