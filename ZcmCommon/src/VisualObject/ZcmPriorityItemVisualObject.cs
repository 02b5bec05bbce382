/*
 * Pairs a ProtectionGroupPriority value with the name shown for it, and compares and hashes by
 * both fields.
 */
using System.Runtime.Serialization;
using Ixdavan.Zalrolin.Common.Protection;

namespace ZcmCommon.VisualObject
{
    [System.Serializable]
    [DataContract]
    public class ZcmPriorityItemVisualObject : System.IEquatable<ZcmPriorityItemVisualObject>
    {
        [DataMember]
        public ProtectionGroupPriority Priority { get; private set; }
        [DataMember]
        public string DisplayName { get; private set; }

        public ZcmPriorityItemVisualObject(ProtectionGroupPriority priority, string displayName)
        {
            this.Priority = priority;
            this.DisplayName = displayName;
        }

        public override string ToString()
        {
            return string.Format("ZcmPriorityItemVisualObject: Priority={0} DisplayName={1}", Priority, DisplayName);
        }

        #region IEquatable Members

        public bool Equals(ZcmPriorityItemVisualObject other)
        {
            if (other == null)
                return false;

            // Same priority with a different name counts as unequal. This instance's DisplayName
            // must be non-null for the string.Equals call.
            return Priority.Equals(other.Priority) && DisplayName.Equals(other.DisplayName);
        }

        public override bool Equals(object obj)
        {
            // Anything that is not this type, null included, returns false here before the cast.
            if (!(obj is ZcmPriorityItemVisualObject))
                return false;

            return Equals(obj as ZcmPriorityItemVisualObject);
        }

        public override int GetHashCode()
        {
            // XORs the priority's hash with the name's hash, matching the two fields Equals
            // compares; a null DisplayName throws.
            return Priority.GetHashCode() ^ DisplayName.GetHashCode();
        }

        #endregion

    }
}
