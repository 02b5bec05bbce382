/*
 * Describes one protection group affected by an alert: its identifier, name, one sample VM
 * identifier and a ZcmProtectionGroupStateVisual direction, all set once by the constructor.
 * ZcmAlertVisualObject holds a list of these as Entities.
 */
using System.Runtime.Serialization;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Zcm.Interfaces.Enums;

namespace ZcmCommon.VisualObject
{
    [System.Serializable]
    [DataContract]
    public class ZcmAlertAffectedVPG
    {
        [DataMember]
        public ProtectionGroupIdentifier Identifier{get; private set;}
        [DataMember]
        public string Name {get; private set;}
        [DataMember]
        public VMIdentifier SampleVM {get; private set;}
        [DataMember]
        public ZcmProtectionGroupStateVisual Direction {get; private set;}

        public ZcmAlertAffectedVPG(ProtectionGroupIdentifier identifier, string name, VMIdentifier sampleVM, ZcmProtectionGroupStateVisual direction)
        {
            Identifier = identifier;
            Name = name;
            SampleVM = sampleVM;
            Direction = direction;
        }

        /// <summary>
        /// Only text output is defined here, so comparing two instances falls back to object's
        /// reference equality.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Id={0} Name={1} sampleVM={2} Direction={3}",
                Identifier, Name, SampleVM, Direction);
        }
    }
}
