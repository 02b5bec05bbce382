/*
 * LicenseEvent subtype with no members, distinguished in serialized form only by its urn:vim25
 * type name.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VMotionLicenseExpiredEvent : LicenseEvent {
    }
}
