using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    /// <summary>
    /// This class details the structure of an AlarmSpec object. If AlarmInfo's expr
    /// is an OrAlarmExpression, then the alarm can only be defined with a metric,
    /// virtual machine state, or host system state.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class AlarmDescription : DynamicData
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets Expr.Possible alarm expressions.
        /// </summary>
        [DataMember]
        [XmlElement("expr")]
        public TypeDescription[] expr { get; set; }

        /// <summary>
        /// Gets or sets StateOperator.Possible ways to compare state alarm expressions.
        /// </summary>
        [DataMember]
        [XmlElement("stateOperator")]
        public ElementDescription[] stateOperator { get; set; }

        /// <summary>
        /// Gets or sets MetricOperator.Possible ways to compare metric alarm expressions.
        /// </summary>
        [DataMember]
        [XmlElement("metricOperator")]
        public ElementDescription[] metricOperator { get; set; }

        /// <summary>
        /// Gets or sets HostSystemConnectionState.
        /// </summary>
        [DataMember]
        [XmlElement("hostSystemConnectionState")]
        public ElementDescription[] hostSystemConnectionState { get; set; }

        /// <summary>
        /// Gets or sets VirtualMachinePowerState.
        /// </summary>
        [DataMember]
        [XmlElement("virtualMachinePowerState")]
        public ElementDescription[] virtualMachinePowerState { get; set; }

        /// <summary>
        /// Gets or sets DatastoreConnectionState.
        /// </summary>
        [DataMember]
        [XmlElement("datastoreConnectionState")]
        public ElementDescription[] datastoreConnectionState { get; set; }

        /// <summary>
        /// Gets or sets HostSystemPowerState.
        /// </summary>
        [DataMember]
        [XmlElement("hostSystemPowerState")]
        public ElementDescription[] hostSystemPowerState { get; set; }

        /// <summary>
        /// Gets or sets VirtualMachineGuestHeartbeatStatus.
        /// </summary>
        [DataMember]
        [XmlElement("virtualMachineGuestHeartbeatStatus")]
        public ElementDescription[] virtualMachineGuestHeartbeatStatus { get; set; }

        /// <summary>
        /// Gets or sets EntityStatus.
        /// </summary>
        [DataMember]
        [XmlElement("entityStatus")]
        public ElementDescription[] entityStatus { get; set; }

        /// <summary>
        /// Gets or sets Action.Possible actions for triggers.
        /// </summary>
        [DataMember]
        [XmlElement("action")]
        public TypeDescription[] action { get; set; }
        #endregion Public Properties
    }
}
