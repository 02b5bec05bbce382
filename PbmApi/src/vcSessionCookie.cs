using System;
using System.Xml.Serialization;

namespace PbmApi
{
	[Serializable]
	public class vcSessionCookie
	{
		[XmlText]
		public string Value { get; set; }
	}
}
