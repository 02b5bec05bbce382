using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    /// <summary>
    /// Marker fault with no fields of its own. RuntimeFault lists it through XmlInclude.
    /// </summary>
    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class RequestCanceled : RuntimeFault {
    }
}
