/*
 * Pairs a journal warning threshold, held as a uint percent, with its display name.
 * ServiceProfileVisualObject keeps one of these as JournalWarningThresholdItem.
 */
using System.Runtime.Serialization;

namespace ZcmCommon.VisualObject
{
    [System.Serializable]
    [DataContract]
    public class ZcmJournalWarningThresholdItemVisualObject : System.IEquatable<ZcmJournalWarningThresholdItemVisualObject>
    {
        [DataMember]
        public uint JournalWarningThresholdInPercent { get; private set; }
        [DataMember]
        public string DisplayName { get; private set; }

        /// <summary>
        /// Any uint is accepted; nothing here limits the percent to 100 or checks displayName for
        /// null.
        /// </summary>
        public ZcmJournalWarningThresholdItemVisualObject(uint warningThresholdInPercent, string displayName)
        {
            this.JournalWarningThresholdInPercent = warningThresholdInPercent;
            this.DisplayName = displayName;
        }

        public override string ToString()
        {
            return string.Format("ZcmJournalWarningThresholdItemVisualObject: JournalWarningThresholdInPercent={0} DisplayName={1}",
                                 JournalWarningThresholdInPercent, DisplayName);
        }

        #region IEquatable Members

        public bool Equals(ZcmJournalWarningThresholdItemVisualObject other)
        {
            if (other == null)
                return false;

            // The percent and the name must both match, so a threshold of 80 shown under two
            // labels gives two unequal items. this.DisplayName must be non-null.
            return JournalWarningThresholdInPercent.Equals(other.JournalWarningThresholdInPercent) && DisplayName.Equals(other.DisplayName);
        }

        public override bool Equals(object obj)
        {
            // The is test rejects null and other types before the cast, so the typed Equals only
            // receives a non-null instance from this path.
            if (!(obj is ZcmJournalWarningThresholdItemVisualObject))
                return false;

            return Equals(obj as ZcmJournalWarningThresholdItemVisualObject);
        }

        public override int GetHashCode()
        {
            // The percent's hash is the number itself, XORed with the name's hash. A null
            // DisplayName throws, so equal items always hash alike only when both names are set.
            return JournalWarningThresholdInPercent.GetHashCode() ^ DisplayName.GetHashCode();
        }

        #endregion
    }
}
