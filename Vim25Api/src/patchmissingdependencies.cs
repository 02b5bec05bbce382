/*
 * Fault type in urn:vim25 that extends PatchNotApplicable with two string arrays,
 * prerequisitePatch and prerequisiteLib.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PatchMissingDependencies : PatchNotApplicable {
        /// <summary>
        /// Each array is flattened into repeated elements under its own name. Either array may be
        /// null, in which case it writes nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] prerequisitePatch { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] prerequisiteLib { get; set; }
    }
}
