namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CannotDeleteFile

    /// <summary>
    /// This fault is thrown when an attempt was made to destroy a file and the file could
    /// not be deleted, either because it is locked by another process or because the file
    /// system does not support the destroy operation.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CannotDeleteFile : FileFault
    {
    }


    #endregion
}
