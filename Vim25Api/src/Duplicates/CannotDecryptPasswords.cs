namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CannotDecryptPasswords

    /// <summary>
    /// This fault is thrown when the invoker cannot decrypt passwords.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CannotDecryptPasswords : CustomizationFault
    {
    }


    #endregion
}
