/*
 * Pairs a type name with the raw XML nodes of its values, held as settable properties.
 */
using System.Xml;

namespace VCenterConnectionLayer
{
    public class DynamicPropertyType
    {
        public string TypeName
        {
            get;
            set;
        }
        public XmlNode[] Values
        {
            get;
            set;
        }
    }
}
