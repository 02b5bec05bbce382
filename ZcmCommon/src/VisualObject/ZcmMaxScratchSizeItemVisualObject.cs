/*
 * Pairs a maximum scratch size, held as a uint percent, with its display text.
 * ServiceProfileVisualObject stores one of these as MaxScratchSize.
 */
using System.Runtime.Serialization;

namespace ZcmCommon.VisualObject
{
    [System.Serializable]
    [DataContract]
    public class ZcmMaxScratchSizeItemVisualObject : System.IEquatable<ZcmMaxScratchSizeItemVisualObject>
    {
        [DataMember]
        public uint MaxScratchSizeInPercent { get; private set; }
        [DataMember]
        public string DisplayName { get; private set; }

        /// <summary>
        /// No range or null checks are made: any uint percent and any displayName, null included,
        /// are kept.
        /// </summary>
        public ZcmMaxScratchSizeItemVisualObject(uint maxScratchSizeInPercent, string displayName)
        {
            this.MaxScratchSizeInPercent = maxScratchSizeInPercent;
            this.DisplayName = displayName;
        }

        public override string ToString()
        {
            return string.Format("ZcmMaxScratchSizeItemVisualObject: MaxScratchSizeInPercent={0} DisplayName={1}", MaxScratchSizeInPercent, DisplayName);
        }

        #region IEquatable Members

        public bool Equals(ZcmMaxScratchSizeItemVisualObject other)
        {
            if (other == null)
                return false;

            // Two items are equal only if the percents and the names both match. A null
            // DisplayName on this side throws instead of returning false.
            return MaxScratchSizeInPercent.Equals(other.MaxScratchSizeInPercent) && DisplayName.Equals(other.DisplayName);
        }

        public override bool Equals(object obj)
        {
            // null fails the is test, so this returns false without reaching the cast.
            if (!(obj is ZcmMaxScratchSizeItemVisualObject))
                return false;

            return Equals(obj as ZcmMaxScratchSizeItemVisualObject);
        }

        public override int GetHashCode()
        {
            // Uses the same two fields as Equals, which keeps equal items on equal hashes. The
            // percent adds its own value, and a null name throws.
            return MaxScratchSizeInPercent.GetHashCode() ^ DisplayName.GetHashCode();
        }

        #endregion

    }
}
