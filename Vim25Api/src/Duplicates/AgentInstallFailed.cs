using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    /// <summary>
    /// Fault returned to the client when it fails to install vCenter Agent on a host.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class AgentInstallFailed : HostConnectFault
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets Reason.The reason for the failure.
        /// </summary>
        [DataMember]
        [XmlElement("reason")]
        public String reason { get; set; }

        /// <summary>
        /// Gets or sets StatusCode.Exit status of the vCenter Agent installer process.
        /// </summary>
        [DataMember]
        [XmlElement("statusCode")]
        public Int32? statusCode { get; set; }

        /// <summary>
        /// Gets or sets InstallerOutput.
        /// </summary>
        [DataMember]
        [XmlElement("installerOutput")]
        public String installerOutput { get; set; }

        #region ShouldSerialize methods

        /// <summary>
        /// Indicates whether or not statusCode should be serialized
        /// </summary>
        public Boolean ShouldSerializestatusCode()
        {
            // Without this check, a null Int32? would be written as an element marked xsi:nil.
            return statusCode.HasValue;
        }

        #endregion ShouldSerialize methods
        #endregion Public Properties
    }
}
