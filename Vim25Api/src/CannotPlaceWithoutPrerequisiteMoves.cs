namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CannotPlaceWithoutPrerequisiteMoves

    /// <summary>
    /// This fault is thrown when a VM cannot be placed on a host without prerequisite
    /// moves.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CannotPlaceWithoutPrerequisiteMoves : VimFault
    {
    }


    #endregion
}
