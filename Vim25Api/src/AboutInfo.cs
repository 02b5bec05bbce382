using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    /// <summary>
    /// Every server in a VI environment implements AboutInfo, which gives basic information
    /// about how to identify the server. On an ESX server or VirtualCenter server,
    /// AboutInfo is exposed through the content property of the ServiceInstance object.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class AboutInfo : DynamicData
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets Name.Name of the vendor's product.
        /// </summary>
        [DataMember]
        [XmlElement("name")]
        public String name { get; set; }

        /// <summary>
        /// Gets or sets FullName.Detailed product description.
        /// </summary>
        [DataMember]
        [XmlElement("fullName")]
        public String fullName { get; set; }

        /// <summary>
        /// Gets or sets Vendor.Name of the product vendor.
        /// </summary>
        [DataMember]
        [XmlElement("vendor")]
        public String vendor { get; set; }

        /// <summary>
        /// Gets or sets Version.Dot-separated version string.
        /// </summary>
        [DataMember]
        [XmlElement("version")]
        public String version { get; set; }

        /// <summary>
        /// Gets or sets Build.Build number associated with this release. Can be any string.
        /// </summary>
        [DataMember]
        [XmlElement("build")]
        public String build { get; set; }

        /// <summary>
        /// Gets or sets LocaleVersion.Version of componentized localized products.
        /// </summary>
        [DataMember]
        [XmlElement("localeVersion")]
        public String localeVersion { get; set; }

        /// <summary>
        /// Gets or sets LocaleBuild.Revision number of componentized localized products.
        /// </summary>
        [DataMember]
        [XmlElement("localeBuild")]
        public String localeBuild { get; set; }

        /// <summary>
        /// Gets or sets OsType.OS on which the product runs.
        /// </summary>
        [DataMember]
        [XmlElement("osType")]
        public String osType { get; set; }

        /// <summary>
        /// Gets or sets ProductLineId.Specific product line. This is typically found in the form of manifests, or in product literature.
        /// </summary>
        [DataMember]
        [XmlElement("productLineId")]
        public String productLineId { get; set; }

        /// <summary>
        /// Gets or sets ApiType.Abstract Server API type. The possible values include "HostAgent" for HostAgent or "VirtualCenter" for VirtualCenter.
        /// </summary>
        [DataMember]
        [XmlElement("apiType")]
        public String apiType { get; set; }

        /// <summary>
        /// Gets or sets ApiVersion.Dot-separated version string identifying the API version of this server.
        /// </summary>
        [DataMember]
        [XmlElement("apiVersion")]
        public String apiVersion { get; set; }

        /// <summary>
        /// Gets or sets InstanceUuid.Unique identifier for this instance of the VirtualCenter or
        /// ESX Server. Does not apply to VirtualCenter.
        /// </summary>
        [DataMember]
        [XmlElement("instanceUuid")]
        public String instanceUuid { get; set; }

        /// <summary>
        /// Gets or sets LicenseProductName.Product name of underlying product.
        /// </summary>
        [DataMember]
        [XmlElement("licenseProductName")]
        public String licenseProductName { get; set; }

        /// <summary>
        /// Gets or sets LicenseProductVersion.Version of underlying product.
        /// </summary>
        [DataMember]
        [XmlElement("licenseProductVersion")]
        public String licenseProductVersion { get; set; }
        #endregion Public Properties
    }
}
