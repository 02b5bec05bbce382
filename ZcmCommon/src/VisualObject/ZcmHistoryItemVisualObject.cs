/*
 * Pairs a history length in whole minutes with its display name and compares by both. For example,
 * 60 minutes under two different names gives two unequal items.
 */
using System.Runtime.Serialization;

namespace ZcmCommon.VisualObject
{
    [System.Serializable]
    [DataContract]
    public class ZcmHistoryItemVisualObject : System.IEquatable<ZcmHistoryItemVisualObject>
    {
        [DataMember]
        public uint HistoryInMinutes {get; private set;}
        [DataMember]
        public string DisplayName { get; private set; }

        public ZcmHistoryItemVisualObject(uint historyInMinutes, string displayName)
        {
            this.HistoryInMinutes = historyInMinutes;
            this.DisplayName = displayName;
        }

        public override string ToString()
        {
            return string.Format("ZcmHistoryItemVisualObject: HistoryInMinutes={0} DisplayName={1}", HistoryInMinutes, DisplayName);
        }

        #region IEquatable Members

        public bool Equals(ZcmHistoryItemVisualObject other)
        {
            if (other == null)
                return false;

            // DisplayName on this instance must be non-null, since string.Equals is called on it.
            // A null other.DisplayName just yields false.
            return HistoryInMinutes.Equals(other.HistoryInMinutes) && DisplayName.Equals(other.DisplayName);
        }

        public override bool Equals(object obj)
        {
            if (!(obj is ZcmHistoryItemVisualObject))
                return false;

            return Equals(obj as ZcmHistoryItemVisualObject);
        }

        public override int GetHashCode()
        {
            // uint.GetHashCode returns the value itself as an int, so a HistoryInMinutes of 60
            // contributes 60 before the XOR with the name's hash. A null DisplayName throws here.
            return HistoryInMinutes.GetHashCode() ^ DisplayName.GetHashCode();
        }

        #endregion
    }
}
