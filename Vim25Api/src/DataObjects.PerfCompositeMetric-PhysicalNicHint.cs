namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    /// <summary>
    /// One entity's metric together with its child entities. Both members are declared as
    /// PerfEntityMetricBase, so the concrete subclass is chosen through that base type's XmlInclude
    /// list.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PerfCompositeMetric : DynamicData {
        
        private PerfEntityMetricBase entityField;
        
        /// <summary>
        /// Repeated "childEntity" elements with no wrapper. Null and empty both produce no
        /// elements.
        /// </summary>
        private PerfEntityMetricBase[] childEntityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public PerfEntityMetricBase entity {
            get {
                return this.entityField;
            }
            set {
                this.entityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public PerfEntityMetricBase[] childEntity {
            get {
                return this.childEntityField;
            }
            set {
                this.childEntityField = value;
            }
        }
    }
    
    /// <summary>
    /// Describes one performance counter. The nullable levels are left out when unset. The other
    /// value-type members are always written, including their defaults (0 for key, the first enum
    /// member for rollupType and statsType).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PerfCounterInfo : DynamicData {
        
        /// <summary>
        /// An int with no presence check, so an unset counter is sent as key 0.
        /// </summary>
        private int keyField;
        
        private ElementDescription nameInfoField;
        
        private ElementDescription groupInfoField;
        
        private ElementDescription unitInfoField;
        
        /// <summary>
        /// Enum members with no ShouldSerialize are always written. An unset value goes out as the
        /// enum's default member, not as an absent element.
        /// </summary>
        private PerfSummaryType rollupTypeField;
        
        private PerfStatsType statsTypeField;

        /// <summary>
        /// Nullable so that "not reported" can be told apart from level 0. ShouldSerializelevel
        /// below keeps the element out when it has no value.
        /// </summary>
        private int? levelField;
        
        private int? perDeviceLevelField;
        
        /// <summary>
        /// Written as repeated "associatedCounterId" elements. Null and empty both produce no
        /// elements.
        /// </summary>
        private int[] associatedCounterIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ElementDescription nameInfo {
            get {
                return this.nameInfoField;
            }
            set {
                this.nameInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ElementDescription groupInfo {
            get {
                return this.groupInfoField;
            }
            set {
                this.groupInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ElementDescription unitInfo {
            get {
                return this.unitInfoField;
            }
            set {
                this.unitInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public PerfSummaryType rollupType {
            get {
                return this.rollupTypeField;
            }
            set {
                this.rollupTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public PerfStatsType statsType {
            get {
                return this.statsTypeField;
            }
            set {
                this.statsTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> perDeviceLevel {
            get {
                return this.perDeviceLevelField;
            }
            set {
                this.perDeviceLevelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("associatedCounterId")]
        public int[] associatedCounterId {
            get {
                return this.associatedCounterIdField;
            }
            set {
                this.associatedCounterIdField = value;
            }
        }

        /// <summary>
        /// XmlSerializer finds this method by the exact name "ShouldSerialize" + property name.
        /// Renaming the "level" property without renaming this method means the element is no
        /// longer suppressed, and a null value is then written as an xsi:nil element instead of
        /// being left out.
        /// </summary>
        public bool ShouldSerializelevel() {
            return levelField.HasValue;
        }

        /// <summary>
        /// Same naming rule as above, bound to "perDeviceLevel". An empty Nullable leaves the
        /// element out entirely. For example, perDeviceLevel = null produces no element, while
        /// perDeviceLevel = 0 produces "&lt;perDeviceLevel&gt;0&lt;/perDeviceLevel&gt;".
        /// </summary>
        public bool ShouldSerializeperDeviceLevel() {
            return perDeviceLevelField.HasValue;
        }
    }
    
    /// <summary>
    /// Metric data in structured form. sampleInfo and value are parallel lists of samples and
    /// series.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PerfEntityMetric : PerfEntityMetricBase {
        
        private PerfSampleInfo[] sampleInfoField;
        
        private PerfMetricSeries[] valueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("sampleInfo")]
        public PerfSampleInfo[] sampleInfo {
            get {
                return this.sampleInfoField;
            }
            set {
                this.sampleInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("value")]
        public PerfMetricSeries[] value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Base for the two metric result forms. Each XmlInclude lets XmlSerializer write and read that
    /// subclass through a property typed as this base, marking it with xsi:type. Dropping one makes
    /// serializing an instance of that subclass fail with InvalidOperationException.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PerfEntityMetric))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PerfEntityMetricCSV))]
    public class PerfEntityMetricBase : DynamicData {
        
        private ManagedObjectReference entityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference entity {
            get {
                return this.entityField;
            }
            set {
                this.entityField = value;
            }
        }
    }
    
    /// <summary>
    /// Metric data in text form. Samples and series values are carried as strings and are not
    /// parsed by this type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PerfEntityMetricCSV : PerfEntityMetricBase {
        
        private string sampleInfoCSVField;
        
        private PerfMetricSeriesCSV[] valueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string sampleInfoCSV {
            get {
                return this.sampleInfoCSVField;
            }
            set {
                this.sampleInfoCSVField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("value")]
        public PerfMetricSeriesCSV[] value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// One statistics interval. Only "level" is optional on the wire. key, samplingPeriod, length
    /// and enabled are always written, with 0 or false when unset.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PerfInterval : DynamicData {
        
        private int keyField;
        
        private int samplingPeriodField;
        
        private string nameField;
        
        private int lengthField;

        /// <summary>
        /// Nullable so that an absent level can be told apart from level 0. See
        /// ShouldSerializelevel below.
        /// </summary>
        private int? levelField;
        
        private bool enabledField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int samplingPeriod {
            get {
                return this.samplingPeriodField;
            }
            set {
                this.samplingPeriodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }

        /// <summary>
        /// Bound by name to the "level" property of this class. Without it, a null level would be
        /// sent as an xsi:nil element.
        /// </summary>
        public bool ShouldSerializelevel() {
            return levelField.HasValue;
        }
    }
    
    /// <summary>
    /// Selects a counter and an instance. A null instance string is left out of the XML because it
    /// is a reference type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PerfMetricId : DynamicData {
        
        /// <summary>
        /// Always written. An unset id is sent as counter 0.
        /// </summary>
        private int counterIdField;
        
        private string instanceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int counterId {
            get {
                return this.counterIdField;
            }
            set {
                this.counterIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string instance {
            get {
                return this.instanceField;
            }
            set {
                this.instanceField = value;
            }
        }
    }
    
    /// <summary>
    /// A series of integer samples. Values are 64-bit, so samples above int range still fit.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PerfMetricIntSeries : PerfMetricSeries {
        
        private long[] valueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("value")]
        public long[] value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Base for series types. The XmlInclude entries let a property or array typed as
    /// PerfMetricSeries carry either subclass, tagged with xsi:type. Removing one breaks
    /// serialization of that subclass through this base.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PerfMetricIntSeries))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PerfMetricSeriesCSV))]
    public class PerfMetricSeries : DynamicData {
        
        private PerfMetricId idField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public PerfMetricId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    /// <summary>
    /// A series with its samples held as one raw string. The element name "value" matches
    /// PerfMetricIntSeries, but here it holds a single string, not repeated numbers.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PerfMetricSeriesCSV : PerfMetricSeries {
        
        private string valueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("value")]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Lookup lists of descriptions. Both arrays are written as repeated elements without a
    /// wrapper.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PerformanceDescription : DynamicData {
        
        private ElementDescription[] counterTypeField;
        
        private ElementDescription[] statsTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("counterType")]
        public ElementDescription[] counterType {
            get {
                return this.counterTypeField;
            }
            set {
                this.counterTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("statsType")]
        public ElementDescription[] statsType {
            get {
                return this.statsTypeField;
            }
            set {
                this.statsTypeField = value;
            }
        }
    }
    
    /// <summary>
    /// Maps one counter to its levels. Either level may be absent, and each absent one is left out,
    /// not sent as nil.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PerformanceManagerCounterLevelMapping : DynamicData {
        
        /// <summary>
        /// Always written. An unset value is counter 0.
        /// </summary>
        private int counterIdField;
        
        private int? aggregateLevelField;
        
        private int? perDeviceLevelField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int counterId {
            get {
                return this.counterIdField;
            }
            set {
                this.counterIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> aggregateLevel {
            get {
                return this.aggregateLevelField;
            }
            set {
                this.aggregateLevelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> perDeviceLevel {
            get {
                return this.perDeviceLevelField;
            }
            set {
                this.perDeviceLevelField = value;
            }
        }

        /// <summary>
        /// Matched by name to "aggregateLevel". Renaming either side alone stops the element from
        /// being left out when null.
        /// </summary>
        public bool ShouldSerializeaggregateLevel() {
            return aggregateLevelField.HasValue;
        }

        /// <summary>
        /// Matched by name to "perDeviceLevel" on this class. The method of the same name on
        /// PerfCounterInfo applies only to that class.
        /// </summary>
        public bool ShouldSerializeperDeviceLevel() {
            return perDeviceLevelField.HasValue;
        }
    }
    
    /// <summary>
    /// Wraps the list of intervals as repeated "intervals" elements with no wrapper.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PerformanceStatisticsDescription : DynamicData {
        
        private PerfInterval[] intervalsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("intervals")]
        public PerfInterval[] intervals {
            get {
                return this.intervalsField;
            }
            set {
                this.intervalsField = value;
            }
        }
    }
    
    /// <summary>
    /// Capabilities of a performance provider for one entity. Both flags are always written and
    /// default to false.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PerfProviderSummary : DynamicData {
        
        private ManagedObjectReference entityField;
        
        private bool currentSupportedField;
        
        private bool summarySupportedField;

        /// <summary>
        /// Nullable so that "no refresh rate" can be told apart from a rate of 0.
        /// ShouldSerializerefreshRate leaves it out when unset.
        /// </summary>
        private int? refreshRateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference entity {
            get {
                return this.entityField;
            }
            set {
                this.entityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool currentSupported {
            get {
                return this.currentSupportedField;
            }
            set {
                this.currentSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool summarySupported {
            get {
                return this.summarySupportedField;
            }
            set {
                this.summarySupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> refreshRate {
            get {
                return this.refreshRateField;
            }
            set {
                this.refreshRateField = value;
            }
        }

        /// <summary>
        /// Bound by exact name to the "refreshRate" property.
        /// </summary>
        public bool ShouldSerializerefreshRate()
        {
            return this.refreshRateField.HasValue;
        }
    }
    
    /// <summary>
    /// Query parameters. Every optional scalar is nullable and has a ShouldSerialize method, so an
    /// unset bound is left out rather than sent as a default. For example, leaving endTime null
    /// sends no endTime element, while DateTime.MinValue would send that date.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PerfQuerySpec : DynamicData {
        
        private ManagedObjectReference entityField;
        
        /// <summary>
        /// Nullable so that an open start bound is left out instead of being sent as
        /// DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> startTimeField;

        private System.Nullable<System.DateTime> endTimeField;

        /// <summary>
        /// Nullable so that "no limit" (null) is distinct from 0. A value of 0 is still written as
        /// "&lt;maxSample&gt;0&lt;/maxSample&gt;".
        /// </summary>
        private System.Nullable<int> maxSampleField;
        
        private PerfMetricId[] metricIdField;

        private System.Nullable<int> intervalIdField;
        
        private string formatField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference entity {
            get {
                return this.entityField;
            }
            set {
                this.entityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<System.DateTime> startTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<System.DateTime> endTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> maxSample {
            get {
                return this.maxSampleField;
            }
            set {
                this.maxSampleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("metricId")]
        public PerfMetricId[] metricId {
            get {
                return this.metricIdField;
            }
            set {
                this.metricIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> intervalId {
            get {
                return this.intervalIdField;
            }
            set {
                this.intervalIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }

        /// <summary>
        /// Bound by name to "startTime". Renaming only one of the pair makes a null start go out as
        /// an xsi:nil element.
        /// </summary>
        public bool ShouldSerializestartTime()
        {
            return this.startTimeField.HasValue;
        }

        /// <summary>
        /// Bound by name to "endTime". Same rule as startTime.
        /// </summary>
        public bool ShouldSerializeendTime()
        {
            return this.endTimeField.HasValue;
        }

        /// <summary>
        /// Bound by name to "maxSample".
        /// </summary>
        public bool ShouldSerializemaxSample() {
            return maxSampleField.HasValue;
        }

        /// <summary>
        /// Bound by name to "intervalId".
        /// </summary>
        public bool ShouldSerializeintervalId() {
            return intervalIdField.HasValue;
        }
    }
    
    /// <summary>
    /// Time and interval of one sample. Both are value types, so both are always written, with
    /// DateTime.MinValue and 0 when unset.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PerfSampleInfo : DynamicData {
        
        private System.DateTime timestampField;
        
        private int intervalField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int interval {
            get {
                return this.intervalField;
            }
            set {
                this.intervalField = value;
            }
        }
    }
    
    /// <summary>
    /// One permission entry. group, roleId and propagate are value types and are always written, so
    /// an unset entry sends false, 0 and false.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class Permission : DynamicData {
        
        private ManagedObjectReference entityField;
        
        private string principalField;
        
        private bool groupField;
        
        /// <summary>
        /// Always written. An unset role is sent as 0.
        /// </summary>
        private int roleIdField;
        
        private bool propagateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference entity {
            get {
                return this.entityField;
            }
            set {
                this.entityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string principal {
            get {
                return this.principalField;
            }
            set {
                this.principalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int roleId {
            get {
                return this.roleIdField;
            }
            set {
                this.roleIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool propagate {
            get {
                return this.propagateField;
            }
            set {
                this.propagateField = value;
            }
        }
    }
    
    /// <summary>
    /// Adds role and propagate to the shared permission event fields.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PermissionAddedEvent : PermissionEvent {
        
        private RoleEventArgument roleField;
        
        /// <summary>
        /// Always written, so an unset flag is sent as false.
        /// </summary>
        private bool propagateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public RoleEventArgument role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool propagate {
            get {
                return this.propagateField;
            }
            set {
                this.propagateField = value;
            }
        }
    }
    
    /// <summary>
    /// Base for the permission events. The three XmlInclude entries let any of them travel through
    /// a property typed as PermissionEvent, marked with xsi:type. A subclass missing from this list
    /// cannot be serialized that way.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PermissionAddedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PermissionUpdatedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PermissionRemovedEvent))]
    public class PermissionEvent : AuthorizationEvent {
        
        private ManagedEntityEventArgument entityField;
        
        private string principalField;
        
        /// <summary>
        /// Always written, and false when unset.
        /// </summary>
        private bool groupField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedEntityEventArgument entity {
            get {
                return this.entityField;
            }
            set {
                this.entityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string principal {
            get {
                return this.principalField;
            }
            set {
                this.principalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries a single string key. Any other members come from ApplyProfile.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PermissionProfile : ApplyProfile {
        
        private string keyField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
    }
    
    /// <summary>
    /// Adds no members. It differs from its base only by its XML type name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PermissionRemovedEvent : PermissionEvent {
    }
    
    /// <summary>
    /// Records the new and previous role and propagate values. The previous propagate value is
    /// optional, while the new one is always written.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PermissionUpdatedEvent : PermissionEvent {
        
        private RoleEventArgument roleField;
        
        /// <summary>
        /// Always written. An unset value sends false.
        /// </summary>
        private bool propagateField;
        
        private RoleEventArgument prevRoleField;

        /// <summary>
        /// Nullable so that an unknown previous value can be told apart from false. See
        /// ShouldSerializeprevPropagate.
        /// </summary>
        private System.Nullable<bool> prevPropagateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public RoleEventArgument role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool propagate {
            get {
                return this.propagateField;
            }
            set {
                this.propagateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public RoleEventArgument prevRole {
            get {
                return this.prevRoleField;
            }
            set {
                this.prevRoleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> prevPropagate {
            get {
                return this.prevPropagateField;
            }
            set {
                this.prevPropagateField = value;
            }
        }

        /// <summary>
        /// Bound by name to "prevPropagate". Without it, null would be sent as an xsi:nil element.
        /// </summary>
        public bool ShouldSerializeprevPropagate() {
            return prevPropagateField.HasValue;
        }
    }
    
    /// <summary>
    /// Adds no members. It exists so its XML type name can be written and matched.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PhysCompatRDMNotSupported : RDMNotSupported {
    }
    
    /// <summary>
    /// Details of one physical network adapter. The nullable bools are left out when unset.
    /// wakeOnLanSupported is a plain bool and is always written.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PhysicalNic : DynamicData {
        
        private string keyField;
        
        private string deviceField;
        
        private string pciField;
        
        private string driverField;
        
        private PhysicalNicLinkInfo linkSpeedField;
        
        /// <summary>
        /// Repeated "validLinkSpecification" elements. Null and empty both produce no elements.
        /// </summary>
        private PhysicalNicLinkInfo[] validLinkSpecificationField;
        
        private PhysicalNicSpec specField;
        
        /// <summary>
        /// Always written. An unset value sends false.
        /// </summary>
        private bool wakeOnLanSupportedField;
        
        private string macField;

        private FcoeConfig fcoeConfigurationField;
        
        /// <summary>
        /// Nullable so that "not reported" is distinct from false. Each nullable bool in this class
        /// has a matching ShouldSerialize method below.
        /// </summary>
        private System.Nullable<bool> vmDirectPathGen2SupportedField;
        
        private string vmDirectPathGen2SupportedModeField;
        
        private System.Nullable<bool> resourcePoolSchedulerAllowedField;
        
        /// <summary>
        /// Repeated string elements. Null and empty both produce no elements.
        /// </summary>
        private string[] resourcePoolSchedulerDisallowedReasonField;
        
        private System.Nullable<bool> autoNegotiateSupportedField;
        
        private System.Nullable<bool> enhancedNetworkingStackSupportedField;
        
        private System.Nullable<bool> ensInterruptSupportedField;
        
        private string rdmaDeviceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string pci {
            get {
                return this.pciField;
            }
            set {
                this.pciField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public PhysicalNicLinkInfo linkSpeed {
            get {
                return this.linkSpeedField;
            }
            set {
                this.linkSpeedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public PhysicalNicLinkInfo[] validLinkSpecification {
            get {
                return this.validLinkSpecificationField;
            }
            set {
                this.validLinkSpecificationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public PhysicalNicSpec spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool wakeOnLanSupported {
            get {
                return this.wakeOnLanSupportedField;
            }
            set {
                this.wakeOnLanSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string mac {
            get {
                return this.macField;
            }
            set {
                this.macField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public FcoeConfig fcoeConfiguration {
            get {
                return this.fcoeConfigurationField;
            }
            set {
                this.fcoeConfigurationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> vmDirectPathGen2Supported {
            get {
                return this.vmDirectPathGen2SupportedField;
            }
            set {
                this.vmDirectPathGen2SupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmDirectPathGen2SupportedMode {
            get {
                return this.vmDirectPathGen2SupportedModeField;
            }
            set {
                this.vmDirectPathGen2SupportedModeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> resourcePoolSchedulerAllowed {
            get {
                return this.resourcePoolSchedulerAllowedField;
            }
            set {
                this.resourcePoolSchedulerAllowedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] resourcePoolSchedulerDisallowedReason {
            get {
                return this.resourcePoolSchedulerDisallowedReasonField;
            }
            set {
                this.resourcePoolSchedulerDisallowedReasonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> autoNegotiateSupported {
            get {
                return this.autoNegotiateSupportedField;
            }
            set {
                this.autoNegotiateSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> enhancedNetworkingStackSupported {
            get {
                return this.enhancedNetworkingStackSupportedField;
            }
            set {
                this.enhancedNetworkingStackSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> ensInterruptSupported {
            get {
                return this.ensInterruptSupportedField;
            }
            set {
                this.ensInterruptSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string rdmaDevice {
            get {
                return this.rdmaDeviceField;
            }
            set {
                this.rdmaDeviceField = value;
            }
        }

        /// <summary>
        /// Each method below is bound by exact name to one nullable property and leaves the element
        /// out when it has no value. A new nullable member needs its own method here, or a null
        /// value is written as an xsi:nil element.
        /// </summary>
        public bool ShouldSerializevmDirectPathGen2Supported() {
            return vmDirectPathGen2SupportedField.HasValue;
        }

        /// <summary>
        /// Bound by name to "resourcePoolSchedulerAllowed".
        /// </summary>
        public bool ShouldSerializeresourcePoolSchedulerAllowed() {
            return resourcePoolSchedulerAllowedField.HasValue;
        }

        /// <summary>
        /// Bound by name to "autoNegotiateSupported".
        /// </summary>
        public bool ShouldSerializeautoNegotiateSupported() {
            return autoNegotiateSupportedField.HasValue;
        }

        /// <summary>
        /// Bound by name to "enhancedNetworkingStackSupported".
        /// </summary>
        public bool ShouldSerializeenhancedNetworkingStackSupported() {
            return enhancedNetworkingStackSupportedField.HasValue;
        }

        /// <summary>
        /// Bound by name to "ensInterruptSupported".
        /// </summary>
        public bool ShouldSerializeensInterruptSupported() {
            return ensInterruptSupportedField.HasValue;
        }
    }
    
    /// <summary>
    /// Capability flags as seven plain bools. All are always written, so an unset instance sends
    /// all false.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PhysicalNicCdpDeviceCapability : DynamicData {
        
        private bool routerField;
        
        private bool transparentBridgeField;
        
        private bool sourceRouteBridgeField;
        
        private bool networkSwitchField;
        
        private bool hostField;
        
        private bool igmpEnabledField;
        
        private bool repeaterField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool router {
            get {
                return this.routerField;
            }
            set {
                this.routerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool transparentBridge {
            get {
                return this.transparentBridgeField;
            }
            set {
                this.transparentBridgeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool sourceRouteBridge {
            get {
                return this.sourceRouteBridgeField;
            }
            set {
                this.sourceRouteBridgeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool networkSwitch {
            get {
                return this.networkSwitchField;
            }
            set {
                this.networkSwitchField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool igmpEnabled {
            get {
                return this.igmpEnabledField;
            }
            set {
                this.igmpEnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool repeater {
            get {
                return this.repeaterField;
            }
            set {
                this.repeaterField = value;
            }
        }
    }
    
    /// <summary>
    /// Neighbor information. Every numeric member and fullDuplex is nullable with a matching
    /// ShouldSerialize method, so values not reported are left out rather than sent as 0 or false.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PhysicalNicCdpInfo : DynamicData {
        
        /// <summary>
        /// Nullable so that absence is distinct from 0. See ShouldSerializecdpVersion.
        /// </summary>
        private System.Nullable<int> cdpVersionField;
        
        private System.Nullable<int> timeoutField;
        
        private System.Nullable<int> ttlField;
        
        private System.Nullable<int> samplesField;
        
        private string devIdField;
        
        private string addressField;
        
        private string portIdField;
        
        private PhysicalNicCdpDeviceCapability deviceCapabilityField;
        
        private string softwareVersionField;
        
        private string hardwarePlatformField;
        
        private string ipPrefixField;
        
        private System.Nullable<int> ipPrefixLenField;
        
        private System.Nullable<int> vlanField;
        
        private System.Nullable<bool> fullDuplexField;
        
        private System.Nullable<int> mtuField;

        private string systemNameField;
        
        private string systemOIDField;
        
        private string mgmtAddrField;
        
        private string locationField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> cdpVersion {
            get {
                return this.cdpVersionField;
            }
            set {
                this.cdpVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> timeout {
            get {
                return this.timeoutField;
            }
            set {
                this.timeoutField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> ttl {
            get {
                return this.ttlField;
            }
            set {
                this.ttlField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> samples {
            get {
                return this.samplesField;
            }
            set {
                this.samplesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string devId {
            get {
                return this.devIdField;
            }
            set {
                this.devIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portId {
            get {
                return this.portIdField;
            }
            set {
                this.portIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public PhysicalNicCdpDeviceCapability deviceCapability {
            get {
                return this.deviceCapabilityField;
            }
            set {
                this.deviceCapabilityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string softwareVersion {
            get {
                return this.softwareVersionField;
            }
            set {
                this.softwareVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string hardwarePlatform {
            get {
                return this.hardwarePlatformField;
            }
            set {
                this.hardwarePlatformField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ipPrefix {
            get {
                return this.ipPrefixField;
            }
            set {
                this.ipPrefixField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> ipPrefixLen {
            get {
                return this.ipPrefixLenField;
            }
            set {
                this.ipPrefixLenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> vlan {
            get {
                return this.vlanField;
            }
            set {
                this.vlanField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> fullDuplex {
            get {
                return this.fullDuplexField;
            }
            set {
                this.fullDuplexField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> mtu {
            get {
                return this.mtuField;
            }
            set {
                this.mtuField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string systemName {
            get {
                return this.systemNameField;
            }
            set {
                this.systemNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string systemOID {
            get {
                return this.systemOIDField;
            }
            set {
                this.systemOIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string mgmtAddr {
            get {
                return this.mgmtAddrField;
            }
            set {
                this.mgmtAddrField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }

        /// <summary>
        /// Bound by name to "cdpVersion". The methods below follow the same rule: the name must
        /// match the property exactly, including case.
        /// </summary>
        public bool ShouldSerializecdpVersion() {
            return cdpVersionField.HasValue;
        }

        /// <summary>
        /// Bound by name to "timeout".
        /// </summary>
        public bool ShouldSerializetimeout() {
            return timeoutField.HasValue;
        }

        /// <summary>
        /// Bound by name to "ttl".
        /// </summary>
        public bool ShouldSerializettl() {
            return ttlField.HasValue;
        }

        /// <summary>
        /// Bound by name to "samples".
        /// </summary>
        public bool ShouldSerializesamples() {
            return samplesField.HasValue;
        }

        /// <summary>
        /// Bound by name to "ipPrefixLen". A prefix length of 0 is still written, and only null is
        /// left out.
        /// </summary>
        public bool ShouldSerializeipPrefixLen() {
            return ipPrefixLenField.HasValue;
        }

        /// <summary>
        /// Bound by name to "vlan". A VLAN of 0 is still written, and only null is left out.
        /// </summary>
        public bool ShouldSerializevlan() {
            return vlanField.HasValue;
        }

        /// <summary>
        /// Bound by name to "fullDuplex". false is written, and only null is left out.
        /// </summary>
        public bool ShouldSerializefullDuplex() {
            return fullDuplexField.HasValue;
        }

        /// <summary>
        /// Bound by name to "mtu".
        /// </summary>
        public bool ShouldSerializemtu() {
            return mtuField.HasValue;
        }
    }
    
    /// <summary>
    /// Pairs a device name with its spec. Both are reference types, so a null one is left out.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PhysicalNicConfig : DynamicData {
        
        private string deviceField;
        
        private PhysicalNicSpec specField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public PhysicalNicSpec spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
    }
    
    /// <summary>
    /// Base for the hint types. The XmlInclude entries let either subclass travel through a
    /// property typed as PhysicalNicHint, tagged with xsi:type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PhysicalNicIpHint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PhysicalNicNameHint))]
    public class PhysicalNicHint : DynamicData {
        
        /// <summary>
        /// Nullable so that "no VLAN given" is distinct from VLAN 0.
        /// </summary>
        private System.Nullable<int> vlanIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> vlanId {
            get {
                return this.vlanIdField;
            }
            set {
                this.vlanIdField = value;
            }
        }

        /// <summary>
        /// Bound by name to "vlanId". Subclasses inherit it, so it applies to both hint types.
        /// </summary>
        public bool ShouldSerializevlanId() {
            return vlanIdField.HasValue;
        }
    }
}
