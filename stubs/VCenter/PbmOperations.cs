// Stands in for vCenter's storage policy service: the policies of the data file and the
// datastores that match them.
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace VCenterStandIn
{
    internal class PbmOperations
    {
        private static readonly XNamespace P = Xml.Pbm;

        private readonly XElement m_data;

        public PbmOperations(XElement data)
        {
            m_data = data;
        }

        public XElement[] Invoke(XElement request)
        {
            switch (request.Name.LocalName)
            {
                case "PbmRetrieveServiceContent":
                    return new[]
                    {
                        new XElement(P + "returnval",
                            new XElement(P + "aboutInfo",
                                new XElement(P + "name", "VMware Storage Policy Server"),
                                new XElement(P + "version", "7.0"),
                                new XElement(P + "instanceUuid", (string)m_data.Attribute("instanceUuid"))),
                            Xml.Mor(P + "sessionManager", "PbmSessionManager", "SessionManager"),
                            Xml.Mor(P + "capabilityMetadataManager", "PbmCapabilityMetadataManager", "MetadataManager"),
                            Xml.Mor(P + "profileManager", "PbmProfileProfileManager", "ProfileManager"),
                            Xml.Mor(P + "complianceManager", "PbmComplianceManager", "complianceManager"),
                            Xml.Mor(P + "placementSolver", "PbmPlacementSolver", "SolverManager"))
                    };
                case "PbmQueryProfile":
                    string category = request.Text("profileCategory");
                    return Policies()
                        .Where(p => category == null || (string)p.Attribute("category") == category)
                        .Select(p => new XElement(P + "returnval", new XElement(P + "uniqueId", (string)p.Attribute("id"))))
                        .ToArray();
                case "PbmRetrieveContent":
                    var ids = request.Children("profileIds").Select(id => id.Text("uniqueId")).ToList();
                    return Policies().Where(p => ids.Contains((string)p.Attribute("id"))).Select(Profile).ToArray();
                case "PbmQueryMatchingHub":
                    string profileId = request.Element(P + "profile").Text("uniqueId");
                    var policy = Policies().FirstOrDefault(p => (string)p.Attribute("id") == profileId);
                    if (policy == null)
                    {
                        throw new VimFault("PbmFault", "Profile " + profileId + " not found");
                    }
                    return ((string)policy.Attribute("datastores") ?? string.Empty).Split(' ').Where(id => id.Length > 0)
                        .Select(id => new XElement(P + "returnval", new XElement(P + "hubType", "Datastore"), new XElement(P + "hubId", id)))
                        .ToArray();
                default:
                    throw new VimFault("NotImplemented", "The stand-in does not answer " + request.Name.LocalName);
            }
        }

        private System.Collections.Generic.IEnumerable<XElement> Policies()
        {
            return m_data.Elements(Xml.Vim + "policy");
        }

        private static XElement Profile(XElement policy)
        {
            string created = XmlConvert.ToString(System.DateTime.Parse((string)policy.Attribute("created") ?? "2024-01-01T00:00:00Z").ToUniversalTime(), XmlDateTimeSerializationMode.Utc);
            return Xml.Typed(P + "returnval", "PbmCapabilityProfile",
                new XElement(P + "profileId", new XElement(P + "uniqueId", (string)policy.Attribute("id"))),
                new XElement(P + "name", (string)policy.Attribute("name")),
                new XElement(P + "description", (string)policy.Attribute("description") ?? string.Empty),
                new XElement(P + "creationTime", created),
                new XElement(P + "createdBy", "Temporary user handle"),
                new XElement(P + "lastUpdatedTime", created),
                new XElement(P + "lastUpdatedBy", "Temporary user handle"),
                new XElement(P + "profileCategory", (string)policy.Attribute("category")),
                new XElement(P + "resourceType", new XElement(P + "resourceType", "STORAGE")),
                new XElement(P + "isDefault", "false"));
        }
    }
}
