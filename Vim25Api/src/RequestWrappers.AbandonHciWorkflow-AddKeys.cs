/*
 * Declares one empty request class per operation in the urn:vim25 namespace. Each class derives
 * from a matching request-type base and adds no members, so every field it carries comes from that
 * base. The attributes let XmlSerializer or DataContractSerializer write the same object.
 * XmlRootAttribute sets only the namespace, so the root element takes its name from this class and
 * not from the base. XmlSerializerAssemblyAttribute directs XmlSerializer to load its serializer
 * code from a prebuilt assembly named VimServiceClient.XmlSerializers.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;

    /// <summary>
    /// Every class below repeats these four attributes over an empty body. Renaming one of these
    /// classes changes the root element name it serializes under, while renaming its base does not.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    public class AbandonHciWorkflow : AbandonHciWorkflowRequestType {
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    public class AbdicateDomOwnership : AbdicateDomOwnershipRequestType {
    }

    /// <summary>
    /// The _Task suffix is in the class name but not in the base name
    /// AbortCustomizationRequestType. A serialized instance is therefore rooted at an element named
    /// AbortCustomization_Task, not AbortCustomization.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    public class AbortCustomization_Task : AbortCustomizationRequestType {
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    public class AcknowledgeAlarm : AcknowledgeAlarmRequestType {
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    public class AcquireCimServicesTicket : AcquireCimServicesTicketRequestType {
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    public class AcquireCloneTicket : AcquireCloneTicketRequestType {
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    public class AcquireCredentialsInGuest : AcquireCredentialsInGuestRequestType {
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    public class AcquireGenericServiceTicket : AcquireGenericServiceTicketRequestType {
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    public class AcquireLocalTicket : AcquireLocalTicketRequestType {
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    public class AcquireMksTicket : AcquireMksTicketRequestType {
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    public class AcquireTicket : AcquireTicketRequestType {
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    public class AddAuthorizationRole : AddAuthorizationRoleRequestType {
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    public class AddCustomFieldDef : AddCustomFieldDefRequestType {
    }

    /// <summary>
    /// The same split applies here: AddDisks_Task derives from AddDisksRequestType, and the root
    /// element written for it is AddDisks_Task, taken from this class name.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    public class AddDisks_Task : AddDisksRequestType {
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    public class AddDVPortgroup_Task : AddDVPortgroupRequestType {
    }

    /// <summary>
    /// AddFilter and AddFilterEntities derive from different bases and get different root element
    /// names, so the two are not interchangeable even though their names share a prefix.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    public class AddFilter : AddFilterRequestType {
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    public class AddFilterEntities : AddFilterEntitiesRequestType {
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    public class AddGuestAlias : AddGuestAliasRequestType {
    }

    /// <summary>
    /// AddHost_Task follows the _Task pattern as well: its root element keeps the suffix that its
    /// base name AddHostRequestType lacks.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    public class AddHost_Task : AddHostRequestType {
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    public class AddInternetScsiSendTargets : AddInternetScsiSendTargetsRequestType {
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    public class AddInternetScsiStaticTargets : AddInternetScsiStaticTargetsRequestType {
    }

    /// <summary>
    /// AddKey and AddKeys are separate classes with separate bases, so each serializes under its
    /// own root element. Using one in place of the other changes the element name that is sent and
    /// the set of inherited fields.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    public class AddKey : AddKeyRequestType {
    }

    /// <summary>
    /// Like every class in this file, AddKeys declares no constructor, so it keeps the implicit
    /// public parameterless one that XmlSerializer needs to create an instance when reading.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    public class AddKeys : AddKeysRequestType {
    }
}
