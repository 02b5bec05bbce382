// Stands in for vCenter: a vim25 or pbm fault the stand-in answers with.
using System;
using System.Xml.Linq;

namespace VCenterStandIn
{
    internal class VimFault : Exception
    {
        public VimFault(string faultType, string message, params XElement[] members) : base(message)
        {
            FaultType = faultType;
            Members = members;
        }

        public string FaultType { get; }

        public XElement[] Members { get; }

        public static VimFault NotFound(string type, string id)
        {
            return new VimFault("ManagedObjectNotFound", "The object '" + type + ":" + id + "' has already been deleted or has not been completely created",
                Xml.Mor(Xml.Vim + "obj", type, id));
        }

        /// <summary>
        /// The fault vCenter answers when something fails inside it.
        /// </summary>
        public static VimFault SystemError(Exception e)
        {
            return new VimFault("SystemError", "A general system error occurred: " + e.Message, new XElement(Xml.Vim + "reason", e.Message));
        }

        /// <summary>
        /// The LocalizedMethodFault a failed task reports.
        /// </summary>
        public XElement ToLocalizedMethodFault(XName name)
        {
            return new XElement(name,
                Xml.Typed(Xml.Vim + "fault", FaultType, Members),
                new XElement(Xml.Vim + "localizedMessage", Message));
        }
    }
}
