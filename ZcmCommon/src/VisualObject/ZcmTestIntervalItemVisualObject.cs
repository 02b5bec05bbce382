/*
 * Pairs a test interval in minutes with its display name as a serializable value object that is
 * fixed at construction. The interval is kept exactly as passed, and zero is accepted like any
 * other uint. Equality needs both fields to match, and the hash XORs both.
 */
using System;
using System.Runtime.Serialization;
using Ixdavan.Infra;

namespace ZcmCommon.VisualObject
{
	[Serializable]
	[DataContract]
	public class ZcmTestIntervalItemVisualObject : IEquatable<ZcmTestIntervalItemVisualObject>
    {
        #region properties

        [DataMember]
        public uint TestIntervalInMinutes { get; private set; }
        [DataMember]
        public string DisplayName { get; private set; }

        #endregion

        #region constructor

        public ZcmTestIntervalItemVisualObject(uint testIntervalInMinutes, string displayName)
        {
            TestIntervalInMinutes = testIntervalInMinutes;
            DisplayName = displayName;
        }

        #endregion

        #region public methods

        public override string ToString()
        {
            return string.Format("ZcmTestIntervalItemVisualObject: TestIntervalInMinutes={0} DisplayName={1}",
                TestIntervalInMinutes, DisplayName);
        }

        /// <summary>
        /// Because DisplayName is compared ordinally, "Hourly" and "hourly" make different items
        /// even at the same interval.
        /// </summary>
        public bool Equals(ZcmTestIntervalItemVisualObject other)
        {
            if (other == null)
            {
                return false;
            }

            return TestIntervalInMinutes.Equals(other.TestIntervalInMinutes) &&
                DisplayName.Equals(other.DisplayName);
        }

        public override bool Equals(object obj)
        {
            if (obj is not ZcmTestIntervalItemVisualObject)
            {
                return false;
            }

            return Equals(obj as ZcmTestIntervalItemVisualObject);
        }

        /// <summary>
        /// uint.GetHashCode returns the value itself, so for an interval of 60 the result is 60 XOR
        /// the name's hash.
        /// </summary>
        public override int GetHashCode()
        {
            return TestIntervalInMinutes.GetHashCode() ^ DisplayName.GetHashCode();
        }

        #endregion
    }
}
