/*
 * Pairs a maximum journal size, as a uint percent, with the text shown for it.
 * ServiceProfileVisualObject holds one of these as MaxJournalSize, and equality needs both fields
 * to match.
 */
using System.Runtime.Serialization;

namespace ZcmCommon.VisualObject
{
    [System.Serializable]
    [DataContract]
    public class ZcmMaxJournalSizeItemVisualObject : System.IEquatable<ZcmMaxJournalSizeItemVisualObject>
    {
        [DataMember]
        public uint MaxJournalSizeInPercent { get; private set; }
        [DataMember]
        public string DisplayName { get; private set; }

        /// <summary>
        /// The percent is stored unchecked, so values above 100 are kept as given; a null
        /// displayName is also accepted here.
        /// </summary>
        public ZcmMaxJournalSizeItemVisualObject(uint maxJournalSizeInPercent, string displayName)
        {
            this.MaxJournalSizeInPercent = maxJournalSizeInPercent;
            this.DisplayName = displayName;
        }

        public override string ToString()
        {
            return string.Format("ZcmMaxJournalSizeItemVisualObject: MaxJournalSizeInPercent={0} DisplayName={1}", MaxJournalSizeInPercent, DisplayName);
        }

        #region IEquatable Members

        public bool Equals(ZcmMaxJournalSizeItemVisualObject other)
        {
            if (other == null)
                return false;

            // Calls string.Equals on this instance's DisplayName, so that value must be non-null.
            // A differing percent ends the comparison before the names are compared.
            return MaxJournalSizeInPercent.Equals(other.MaxJournalSizeInPercent) && DisplayName.Equals(other.DisplayName);
        }

        public override bool Equals(object obj)
        {
            if (!(obj is ZcmMaxJournalSizeItemVisualObject))
                return false;

            return Equals(obj as ZcmMaxJournalSizeItemVisualObject);
        }

        public override int GetHashCode()
        {
            // Equal percent and name always give equal hashes. For example, percent 50 contributes
            // 50, XORed with the name's string hash.
            return MaxJournalSizeInPercent.GetHashCode() ^ DisplayName.GetHashCode();
        }

        #endregion

    }
}
