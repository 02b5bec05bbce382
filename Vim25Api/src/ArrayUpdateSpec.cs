namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterDasVmConfigSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterDpmHostConfigSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterDrsVmConfigSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterGroupSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterRuleSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterVmOrchestrationSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StorageDrsOptionSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StorageDrsVmConfigSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VAppOvfSectionSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VAppProductSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VAppPropertySpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineCpuIdInfoSpec))]
    public class ArrayUpdateSpec : DynamicData
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ArrayUpdateOperation operation { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public object removeKey { get; set; }
    }
}
