/*
 * Base record for a VM's fault tolerance configuration; the XmlInclude attributes let
 * XmlSerializer read and write the two subclasses through this type, and these subclasses add
 * secondaries or primaryVM.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(FaultTolerancePrimaryConfigInfo))]
    [XmlInclude(typeof(FaultToleranceSecondaryConfigInfo))]
    public class FaultToleranceConfigInfo : DynamicData
    {
        /// <summary>
        /// A plain int with no range check, so an unset role is written as 0.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int role { get; set; }

        [DataMember]
        [XmlElement]
        public string[] instanceUuids { get; set; }

        [DataMember]
        [XmlElement]
        public string[] configPaths { get; set; }

        [DataMember]
        [XmlElement]
        public bool? orphaned { get; set; }
        /// <summary>
        /// Lets XmlSerializer leave out orphaned while it is null.
        /// </summary>
        public bool ShouldSerializeorphaned()
        {
            return orphaned.HasValue;
        }
    }
}
