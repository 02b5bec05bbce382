namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CannotCreateFile

    /// <summary>
    /// This fault is thrown when an operation fails because a file could not be created.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CannotCreateFile : FileFault
    {
    }


    #endregion
}
