/*
 * Describes one traffic-light alert entry: its text, site, list of zorgs and alert level. Public
 * setters let callers change any of these after construction. Equality and hashing look only at
 * Description, so two entries with the same text but different sites or levels count as the same
 * entry in sets or dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ixdavan.Common.Alerts;
using Ixdavan.Infra.Extensions;

namespace ZcmCommon.VisualObject
{
	[Serializable]
	[DataContract]
	public class ZcmTrafficLightInfoVisualObject : IEquatable<ZcmTrafficLightInfoVisualObject>
    {
        #region constructor

        public ZcmTrafficLightInfoVisualObject(string description, string site, List<string> zorgs, SystemStateAlertLevel alertLevel)
        {
            Description = description;
            Site = site;
            Zorgs = zorgs;
            AlertLevel = alertLevel;
        }

        #endregion

        #region public parameters

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Site { get; set; }

        [DataMember]
        public List<string> Zorgs { get; set; }

        [DataMember]
        public SystemStateAlertLevel AlertLevel { get; set; }

        #endregion

        #region public functions

        /// <summary>
        /// Uses string ==, so two entries whose descriptions are both null compare equal.
        /// </summary>
        public bool Equals(ZcmTrafficLightInfoVisualObject other)
        {
            if (other == null)
            {
                return false;
            }

            return (Description == other.Description);
        }

        /// <summary>
        /// The as-cast turns null or any other type into null, which the typed overload rejects
        /// with false.
        /// </summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as ZcmTrafficLightInfoVisualObject);
        }

        public override int GetHashCode()
        {
            return Description.EnumerableGetHashCode();
        }

        public override string ToString()
        {
            return string.Format("Description={0}", Description.ListAsString());
        }

        #endregion
    }
}
