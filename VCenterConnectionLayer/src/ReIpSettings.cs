/*
 * Holds the network settings used for re-IP: per-NIC parameters, DNS suffixes, domain and host
 * name. The constructor starts both lists empty. ToString reports only the two lists.
 */
using System.Collections.Generic;
using Ixdavan.Infra.Extensions;

namespace VCenterConnectionLayer
{
	public class ReIpSettings
	{
		public ReIpSettings()
		{
			Nics = new List<NetworkCardParameters>();
			DnsSuffixList = new List<string>();
		}

		public List<NetworkCardParameters> Nics { get; set; }
		public List<string> DnsSuffixList { get; set; }
		public string Domain { get; set; }
		public string HostName { get; set; }

		public override string ToString()
		{
			return "Nics: " + Nics.ListAsString() + "; DnsSuffixList: " + DnsSuffixList.ListAsString() + ";";
		}
	}
}
