/*
 * Pairs a ZcmRestorePointRangeType value with its display name.
 * ServiceProfileVisualObject.ConvertToServiceProfileBackupInfo passes the RestorePointRange value
 * on and leaves the name behind.
 */
using System.Runtime.Serialization;
using Ixdavan.Zalrolin.Zcm.Interfaces.Enums;

namespace ZcmCommon.VisualObject
{
    [System.Serializable]
    [DataContract]
    public class ZcmRestorePointRangeVisualObject : System.IEquatable<ZcmRestorePointRangeVisualObject>
    {
        [DataMember]
        public ZcmRestorePointRangeType RestorePointRange { get; private set; }
        [DataMember]
        public string DisplayName { get; private set; }

        /// <summary>
        /// Stores both arguments unchecked, so a null displayName gets through here but fails later
        /// in Equals and GetHashCode.
        /// </summary>
        public ZcmRestorePointRangeVisualObject(ZcmRestorePointRangeType restorePointRange, string displayName)
        {
            this.RestorePointRange = restorePointRange;
            this.DisplayName = displayName;
        }

        public override string ToString()
        {
            return string.Format("ZcmRestorePointRangeVisualObject: RestorePointRange={0} DisplayName={1}", RestorePointRange, DisplayName);
        }

        #region IEquatable Members

        public bool Equals(ZcmRestorePointRangeVisualObject other)
        {
            if (other == null)
                return false;

            // Needs both the range value and the display name to match, and this.DisplayName must
            // be non-null. Two items with the same range but different labels are unequal.
            return RestorePointRange.Equals(other.RestorePointRange) && DisplayName.Equals(other.DisplayName);
        }

        public override bool Equals(object obj)
        {
            if (!(obj is ZcmRestorePointRangeVisualObject))
                return false;

            return Equals(obj as ZcmRestorePointRangeVisualObject);
        }

        public override int GetHashCode()
        {
            // Hashes exactly the two fields Equals compares, so equal items share a hash code. A
            // null DisplayName throws here.
            return RestorePointRange.GetHashCode() ^ DisplayName.GetHashCode();
        }

        #endregion
    }
}
