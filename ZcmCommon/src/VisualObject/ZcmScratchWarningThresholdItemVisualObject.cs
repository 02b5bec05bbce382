/*
 * Pairs a scratch warning threshold percentage with its display name as a serializable value
 * object. Equality compares both fields, and the hash XORs their hashes, so equal items hash
 * alike. Because uint.GetHashCode yields the value itself, a threshold of 80 contributes 80 to
 * that XOR.
 */
using System;
using System.Runtime.Serialization;
using Ixdavan.Infra;

namespace ZcmCommon.VisualObject
{
	[Serializable]
	[DataContract]
	public class ZcmScratchWarningThresholdItemVisualObject : IEquatable<ZcmScratchWarningThresholdItemVisualObject>
    {
        #region properties

        [DataMember]
        public uint ScratchWarningThresholdInPercent { get; private set; }
        [DataMember]
        public string DisplayName { get; private set; }

        #endregion

        #region constructor

        /// <summary>
        /// Stores the percentage as given with no range check, so a value such as 150 or 0 is
        /// accepted unchanged.
        /// </summary>
        public ZcmScratchWarningThresholdItemVisualObject(uint warningThresholdInPercent, string displayName)
        {
            ScratchWarningThresholdInPercent = warningThresholdInPercent;
            DisplayName = displayName;
        }

        #endregion

        #region public methods

        public override string ToString()
        {
            return string.Format("ZcmScratchWarningThresholdItemVisualObject: ScratchWarningThresholdInPercent={0} DisplayName={1}",
                ScratchWarningThresholdInPercent, DisplayName);
        }

        public bool Equals(ZcmScratchWarningThresholdItemVisualObject other)
        {
            if (other == null)
            {
                return false;
            }

            return ScratchWarningThresholdInPercent.Equals(other.ScratchWarningThresholdInPercent) &&
                DisplayName.Equals(other.DisplayName);
        }

        public override bool Equals(object obj)
        {
            if (obj is not ZcmScratchWarningThresholdItemVisualObject)
            {
                return false;
            }

            return Equals(obj as ZcmScratchWarningThresholdItemVisualObject);
        }

        public override int GetHashCode()
        {
            return ScratchWarningThresholdInPercent.GetHashCode() ^ DisplayName.GetHashCode();
        }

        #endregion
    }
}
