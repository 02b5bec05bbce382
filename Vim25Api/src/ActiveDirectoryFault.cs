using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    /// <summary>
    /// Provides a base class for Active Directory faults. The fault can include information
    /// on the Windows® error code.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(DomainNotFound))]
    [XmlInclude(typeof(InvalidCAMServer))]
    [XmlInclude(typeof(NoPermissionOnAD))]
    [XmlInclude(typeof(NonADUserRequired))]
    public class ActiveDirectoryFault : VimFault
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets ErrorCode.Windows error code.
        /// </summary>
        [DataMember]
        [XmlElement("errorCode")]
        public Int32? errorCode { get; set; }

        #region ShouldSerialize methods

        /// <summary>
        /// Indicates whether or not errorCode should be serialized
        /// </summary>
        public Boolean ShouldSerializeerrorCode()
        {
            // XmlSerializer calls ShouldSerialize{name} by convention. The name must match the
            // property exactly.
            return errorCode.HasValue;
        }

        #endregion ShouldSerialize methods
        #endregion Public Properties
    }
}
