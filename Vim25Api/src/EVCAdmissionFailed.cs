/*
 * Base fault for EVC admission failures. It derives from NotSupportedHostInCluster and carries an
 * array of nested localized faults.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    /// <summary>
    /// The nine XmlInclude attributes name the subclasses shown below, so XmlSerializer can write
    /// and accept them by xsi:type where this type is declared.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(EVCAdmissionFailedCPUFeaturesForMode))]
    [XmlInclude(typeof(EVCAdmissionFailedCPUModel))]
    [XmlInclude(typeof(EVCAdmissionFailedCPUModelForMode))]
    [XmlInclude(typeof(EVCAdmissionFailedCPUVendor))]
    [XmlInclude(typeof(EVCAdmissionFailedCPUVendorUnknown))]
    [XmlInclude(typeof(EVCAdmissionFailedHostDisconnected))]
    [XmlInclude(typeof(EVCAdmissionFailedHostSoftware))]
    [XmlInclude(typeof(EVCAdmissionFailedHostSoftwareForMode))]
    [XmlInclude(typeof(EVCAdmissionFailedVmActive))]
    public class EVCAdmissionFailed
       : NotSupportedHostInCluster
    {
        /// <summary>
        /// Each nested fault is written as its own faults element.
        /// </summary>
        [DataMember]
        [XmlElement]
        public LocalizedMethodFault[] faults { get; set; }
    }
}
