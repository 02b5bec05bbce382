/*
 * An immutable data contract describing one virtual SCSI adapter, with value equality over all six
 * fields. Equals, GetHashCode and Copy agree, so a copy compares equal to its source and hashes
 * the same.
 */
using System;
using System.Runtime.Serialization;
using Ixdavan.Infra;
using Ixdavan.Infra.DataStructures;

namespace ScvmmBasics.Scvmm.Microsoft.Hosting.VirtualMachineManagement.DataContracts
{
   [Serializable]
   [DataContract]
   public class VMVirtualSCSIAdapterInfo : ICopyable<VMVirtualSCSIAdapterInfo>
   {
      [DataMember]
      public Guid Id { get; private set; }

      [DataMember]
      public String Name { get; private set; }

      [DataMember]
      public Boolean IsEnabled { get; private set; }

      /// <summary>
      /// AdapterID may be null. ToString prints N/A for it, and equality and hashing go through the
      /// EqualityUtil and HashCodeUtils helpers.
      /// </summary>
      [DataMember]
      public Byte? AdapterID { get; private set; }

      [DataMember]
      public DateTime AddedTime { get; private set; }

      [DataMember]
      public Byte Bus { get; private set; }

      public VMVirtualSCSIAdapterInfo(Guid id, String name, Boolean isEnabled, Byte? adapterID, Byte bus, DateTime addedTime)
      {
         Id = id;
         Name = name;
         IsEnabled = isEnabled;
         AdapterID = adapterID;
         Bus = bus;
         AddedTime = addedTime;
      }

      public override bool Equals(object obj)
      {
         // The type check admits subclasses, which are then compared on these six fields only.
         if (!(obj is VMVirtualSCSIAdapterInfo))
         {
            return false;
         }

         return Equals(obj as VMVirtualSCSIAdapterInfo);
      }

      public bool Equals(VMVirtualSCSIAdapterInfo other)
      {
         if (other == null)
         {
            return false;
         }

         return Id.Equals(other.Id) && Name.Equals(other.Name) && IsEnabled == other.IsEnabled && EqualityUtil.SafeEquals(AdapterID, other.AdapterID) && Bus == other.Bus && AddedTime.Equals(other.AddedTime);
      }

      public override int GetHashCode()
      {
         // Every field that Equals compares is combined here by XOR, so equal objects always get
         // equal hashes.
         return Id.GetHashCode() ^ Name.GetHashCode() ^ IsEnabled.GetHashCode() ^ HashCodeUtils.SafeGetHashCode(AdapterID) ^ Bus.GetHashCode() ^ AddedTime.GetHashCode();
      }

      public VMVirtualSCSIAdapterInfo Copy()
      {
         // The values are passed straight to the constructor. Name is the same string reference,
         // which cannot be changed through either object because strings are immutable.
         return new VMVirtualSCSIAdapterInfo(Id, Name, IsEnabled, AdapterID, Bus, AddedTime);
      }

      public override string ToString()
      {
         return String.Format("Id:{0} Name:{1} Enabled:{2} AdapterId:{3} Bus:{4} AddedTime:{5}", Id, Name, IsEnabled, AdapterID.HasValue ? AdapterID.Value.ToString() : "N/A", Bus, AddedTime);
      }
   }
}
