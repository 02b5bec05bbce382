using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 If the clock on a host is too far away from virtual center's clock (skew > 15 mins)
    ///                 kerberos checkins for this host will fail causing nfs to go into a inaccessible
    ///                 state.
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class ClockSkew : HostConfigFault {
    }
}
