// Stands in for vCenter: one managed object of the inventory with its properties as wire XML.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace VCenterStandIn
{
    internal class ManagedObject
    {
        public ManagedObject(string type, string id)
        {
            Type = type;
            Id = id;
        }

        public string Type { get; }

        public string Id { get; }

        /// <summary>
        /// Each value is an element named after the property, typed with xsi:type as the
        /// property collector sends it.
        /// </summary>
        public Dictionary<string, XElement> Properties { get; } = new Dictionary<string, XElement>();

        public string Name
        {
            get { return Get("name")?.Value; }
        }

        public XElement Get(string path)
        {
            var names = path.Split('.');
            XElement value;
            if (!Properties.TryGetValue(names[0], out value))
            {
                return null;
            }
            foreach (var name in names.Skip(1))
            {
                value = value.Element(Xml.Vim + name);
                if (value == null)
                {
                    return null;
                }
            }
            return value;
        }

        public void Set(string name, XElement value)
        {
            value.Name = Xml.Vim + name;
            Properties[name] = value;
        }

        public void SetString(string name, string value)
        {
            Set(name, Xml.Typed(Xml.Vim + name, "xsd:string", value));
        }

        /// <summary>
        /// The ids of the references a property holds, one or an array of them.
        /// </summary>
        public IEnumerable<string> References(string name)
        {
            var value = Get(name);
            if (value == null)
            {
                return Enumerable.Empty<string>();
            }
            return value.TypeName() == "ArrayOfManagedObjectReference" ? value.Elements().Select(e => e.Value).ToList() : new List<string> { value.Value };
        }
    }
}
