/*
 * Wraps a list of ZcmAlertVisualObject values. Two instances compare through
 * EqualityUtil.EqualLists and hash through EnumerableGetHashCode over the same list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ixdavan.Infra;
using Ixdavan.Infra.Extensions;

namespace ZcmCommon.VisualObject
{
    [System.Serializable]
    [DataContract]
    public class ZcmAlertsScreenVisualObject : System.IEquatable<ZcmAlertsScreenVisualObject>
    {
        [DataMember]
        public IList<ZcmAlertVisualObject> Alerts { get; private set; }


        /// <summary>
        /// Keeps the caller's list reference, so later edits to that list change what this object
        /// prints, compares and hashes.
        /// </summary>
        public ZcmAlertsScreenVisualObject(IList<ZcmAlertVisualObject> alerts)
        {
            Alerts = alerts;
        }

        public bool Equals(ZcmAlertsScreenVisualObject other)
        {
            if (other == null)
                return false;

            return EqualityUtil.EqualLists(Alerts, other.Alerts);
        }

        public override int GetHashCode()
        {
            return Alerts.EnumerableGetHashCode();
        }

        public override string ToString()
        {
            return string.Format("Alerts={0}", Alerts.ListAsString(", "));
        }
  }
}
