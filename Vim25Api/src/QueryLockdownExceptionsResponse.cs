/*
 * Maps the QueryLockdownExceptionsResponse root in urn:vim25 to a string array read from repeated
 * returnval elements.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Vim25Api
{
    [Serializable]
    [DataContract(Name = "QueryLockdownExceptionsResponse", Namespace = "urn:vim25")]
    [XmlRoot("QueryLockdownExceptionsResponse", Namespace = "urn:vim25", IsNullable = false)]
    [XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    public class QueryLockdownExceptionsResponse
    {
        /// <summary>
        /// Each string is one element's text; zero elements leave null, and an empty element gives
        /// an empty string.
        /// </summary>
        [DataMember(Name="returnval", IsRequired=false, Order=0)]
        [XmlElement("returnval", IsNullable=false, Order=0)]
        public string[] returnval { get; set; }
    }
}
