namespace Vim25Api
{
    /// <summary>
    /// Every locator here is a reference type without a ShouldSerialize gate. The ones the service
    /// leaves out stay null after reading, so callers must check each before use.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class ServiceContent : DynamicData
    {
        /// <summary>
        /// rootFolder is the starting point for walking the inventory through propertyCollector and
        /// viewManager.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference rootFolder { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference propertyCollector { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference viewManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public AboutInfo about { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference setting { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference userDirectory { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference sessionManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference authorizationManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference serviceManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference perfManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference scheduledTaskManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference alarmManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference eventManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference taskManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference extensionManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference customizationSpecManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference guestCustomizationManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference customFieldsManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference accountManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference diagnosticManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference licenseManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference searchIndex { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference fileManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference datastoreNamespaceManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference virtualDiskManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference virtualizationManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference snmpSystem { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference vmProvisioningChecker { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference vmCompatibilityChecker { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference ovfManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference ipPoolManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference dvSwitchManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference hostProfileManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference clusterProfileManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference complianceManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference localizationManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference storageResourceManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference guestOperationsManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference overheadMemoryManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference certificateManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference ioFilterManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference vStorageObjectManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference hostSpecManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference cryptoManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference healthUpdateManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference failoverClusterConfigurator { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference failoverClusterManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference tenantManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference siteInfoManager { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference storageQueryManager { get; set; }
    }
}
