/*
 * A ClusterAction subtype naming a VM, a target host and a relocation spec; the two references are
 * ManagedObjectReference values, and each member is a reference type, so any null one is simply
 * omitted from the XML.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PlacementAction : ClusterAction {
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public ManagedObjectReference vm { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public ManagedObjectReference targetHost { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public VirtualMachineRelocateSpec relocateSpec { get; set; }
    }
}
