// Stands in for vCenter: XML helpers for the vim25 and pbm wire format of the stand-in.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace VCenterStandIn
{
    internal static class Xml
    {
        public static readonly XNamespace Vim = "urn:vim25";
        public static readonly XNamespace Pbm = "urn:pbm";
        public static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        public static readonly XNamespace Xsd = "http://www.w3.org/2001/XMLSchema";
        public static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        public static readonly XName XsiType = Xsi + "type";

        public static XElement Mor(XName name, string type, string value)
        {
            return new XElement(name, new XAttribute("type", type), value);
        }

        public static XElement Mor(XName name, ManagedObject mo)
        {
            return Mor(name, mo.Type, mo.Id);
        }

        /// <summary>
        /// A reference as a property value, with its xsi:type.
        /// </summary>
        public static XElement TypedMor(XName name, ManagedObject mo)
        {
            return Typed(name, "ManagedObjectReference", new XAttribute("type", mo.Type), mo.Id);
        }

        public static XElement Typed(XName name, string xsiType, params object[] content)
        {
            return new XElement(name, new XAttribute(XsiType, xsiType), content);
        }

        public static XElement MorArray(XName name, IEnumerable<ManagedObject> objects)
        {
            return Typed(name, "ArrayOfManagedObjectReference", objects.Select(mo => Mor(Vim + "ManagedObjectReference", mo)));
        }

        public static string Text(this XElement element, string childName)
        {
            return element?.Element(element.Name.Namespace + childName)?.Value;
        }

        public static IEnumerable<XElement> Children(this XElement element, string childName)
        {
            return element == null ? Enumerable.Empty<XElement>() : element.Elements(element.Name.Namespace + childName);
        }

        public static string TypeName(this XElement element)
        {
            var value = (string)element.Attribute(XsiType);
            return value?.Substring(value.IndexOf(':') + 1);
        }

        /// <summary>
        /// A copy of the element under another name, in the given namespace with all its
        /// descendants moved along.
        /// </summary>
        public static XElement Renamed(this XElement element, XName name)
        {
            var copy = new XElement(element) { Name = name };
            if (copy.Name.Namespace != element.Name.Namespace)
            {
                foreach (var descendant in copy.Descendants().Where(d => d.Name.Namespace == element.Name.Namespace))
                {
                    descendant.Name = name.Namespace + descendant.Name.LocalName;
                }
            }
            return copy;
        }
    }
}
