/*
 * Root of the fault hierarchy. It carries an optional nested cause and an array of localizable
 * messages, and its XmlInclude list names its direct subtypes for XmlSerializer. It also exposes a
 * property-change event that derived types raise through RaisePropertyChanged.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlInclude(typeof(InvalidCollectorVersion))]
    [System.Xml.Serialization.XmlInclude(typeof(InvalidProperty))]
    [System.Xml.Serialization.XmlInclude(typeof(RuntimeFault))]
    [System.Xml.Serialization.XmlInclude(typeof(VimFault))]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class MethodFault : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public LocalizedMethodFault faultCause { get; set; }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public LocalizableMessage[] faultMessage { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // The delegate is copied into a local before the null check. A handler removed on
            // another thread between the check and the call then cannot make the invocation hit
            // null.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // When there are no subscribers, nothing is raised and no event args are allocated.
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
