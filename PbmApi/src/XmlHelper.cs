/*
 * Reads and writes XML namespace declarations as attributes. One method writes an xmlns or
 * xmlns:prefix attribute onto an element. The other collects a node's declarations as prefix and
 * URI pairs, using an empty prefix for the default namespace.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

public static class XmlHelper
{
    private const String XmlNamespaceAttributeName = "xmlns";

    public static void SetNamespaceAttribute(XmlElement element, String namespacePrefix, String namespaceUri)
    {
        String attributeName = XmlNamespaceAttributeName;
        // An empty prefix declares the default namespace, so the attribute name stays plain xmlns.
        if (namespacePrefix != String.Empty)
        {
            attributeName = attributeName + ":" + namespacePrefix;
        }

        element.SetAttribute(attributeName, namespaceUri);
    }

    public static List<KeyValuePair<String, String>> GetNamespaces(XmlNode node)
    {
        List<KeyValuePair<String, String>> namespaces = new List<KeyValuePair<String, String>>();

        if (node.Attributes != null)
        {
            foreach (XmlAttribute attribute in node.Attributes)
            {
                if (attribute.Name == XmlNamespaceAttributeName)
                {
                    namespaces.Add(new KeyValuePair<String, String>(String.Empty, attribute.Value));
                }
                else if (attribute.Name.StartsWith("xmlns:"))
                {
                    // Skips the six characters of "xmlns:", so "xmlns:soap" gives the prefix
                    // "soap".
                    String namespacePrefix = attribute.Name.Substring(XmlNamespaceAttributeName.Length + 1);
                    namespaces.Add(new KeyValuePair<String, String>(namespacePrefix, attribute.Value));
                }
            }
        }

        return namespaces;
    }
}
