using System;
using System.Linq;
using Ixdavan.Common.Alerts;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.SystemState.Alerts;
using System.Collections.Generic;
using System.Collections;
using Ixdavan.Infra;
using Ixdavan.Infra.Extensions;
using Ixdavan.Zalrolin.Zcm.Interfaces;

namespace ZcmCommon.SystemState.Alerts
{
	/// <summary>
	///  group of ZALROLIN alerts sharing the same alert key
	/// </summary>
	public class ZalrolinAlertGroup  : IGrouping<AlertKey,AlertGroupComponent>, IList<AlertGroupComponent>, IEquatable<ZalrolinAlertGroup> {
        /// <summary>
        /// Components are kept in insertion order. The first one supplies Key, Description,
        /// AlertLevel, help id and entity for the whole group.
        /// </summary>
        private readonly List<AlertGroupComponent> m_activeAlerts = new List<AlertGroupComponent>();

        /// <summary>
        ///  ctor
        /// </summary>
        public ZalrolinAlertGroup(SiteIdentifier curSite, string siteName)
        {
            // The site name is kept only when curSite is non-null; otherwise OwningSiteName stays
            // null. curSite itself is not stored.
            if ( curSite != null )
            {
                OwningSiteName = siteName;
            }
        }
        /// <summary>
        /// for testing.
        /// </summary>
        /// <param name="distinctAlert"></param>
        /// <param name="owningSiteName"></param>
        public ZalrolinAlertGroup( IEnumerable<AlertGroupComponent> distinctAlert, string owningSiteName )
        {
            // Components are copied in order with no de-duplication; distinctAlert must be
            // non-null.
            OwningSiteName = owningSiteName;

            foreach ( var alert in distinctAlert)
            {
                m_activeAlerts.Add(alert);
            }
        }

        /// <summary>
        /// enumerates the alerts of the group.
        /// </summary>
        public IEnumerator<AlertGroupComponent> GetEnumerator()
        {
            return (m_activeAlerts).GetEnumerator(); 
        }

        /// <summary>
        /// enumerates the alerts of the group.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

	    /// <summary>
	    /// all active alerts in this case are guaranteed to be of the same key, 
	    /// </summary>
	    public AlertKey Key
	    {
	        get
	        {
                // All components are expected to share a key, but Add and Insert do not check
                // this. Only the first component's key is read.
                var firstOrDefault = m_activeAlerts.FirstOrDefault();
	            return (firstOrDefault != null) ? firstOrDefault.ZalrolinAlertDto.AlertKey : default(AlertKey);
	        }
	    }

	    /// <summary>
	    /// Accepts any component, including duplicates and ones with a different key.
	    /// </summary>
	    public void Add(AlertGroupComponent item)
        { 
            m_activeAlerts.Add( item );
        }

        public void Clear()
        {
            m_activeAlerts.Clear(); 
        } 

        public bool Contains(AlertGroupComponent item )
        {
            return m_activeAlerts.Contains( item ); 
        } 

        public void CopyTo(AlertGroupComponent[] array, int arrayIndex)
        {
            m_activeAlerts.CopyTo( array, arrayIndex );
        } 

        public bool Remove(AlertGroupComponent item) 
        {
            return m_activeAlerts.Remove( item ); 
        }
		/// <summary>
		/// amount of elements in list
		/// </summary>
		public int Count => m_activeAlerts.Count;
		/// <summary>
		/// whether collection is readonly
		/// </summary>
		public bool IsReadOnly { get; private set; }
		/// <summary>
		/// description of group
		/// </summary>
		public string Description 
        {
            get
            {
                var firstOrDefault = m_activeAlerts.FirstOrDefault();
                // An empty group gives an empty string.
                return ( firstOrDefault != null ) ? firstOrDefault.ZalrolinAlertDto.Description : string.Empty;
            }
        }

	    public SiteIdentifier OwningSite
	    {
	        get
	        {
                var firstOrDefault = m_activeAlerts.FirstOrDefault();
                // Taken from the key; an empty group gives null.
                return ( firstOrDefault != null ) ? Key.OwningSite : default(SiteIdentifier);
	        }
	    }

	    /// <summary>
	    /// this level is retrieved from the first elemt of the group
	    /// </summary>
	    public SystemStateAlertLevel AlertLevel
	    {
	        get
	        {
                var firstOrDefault = m_activeAlerts.FirstOrDefault();
                // Levels of later components are ignored; an empty group gives the enum's default
                // value.
                return ( firstOrDefault != null ) ? firstOrDefault.ZalrolinAlertDto.AlertLevel : default(SystemStateAlertLevel);
	        }
	    }

        /// <summary>
        ///  ZALROLIN Site Name
        /// </summary>
        public string OwningSiteName { get; private set; }

        /// <summary>
        /// merged all protection groups in this group.
        /// </summary>
        public List<ProtectionGroupIdentifier> AffectedPgs
        {
            get
            {
                if (m_activeAlerts == null || 0 >= m_activeAlerts.Count)
                    return new List<ProtectionGroupIdentifier>();

                // Union of every component's PGs, with duplicates dropped in first-seen order. For
                // example, [A, B] and [B, C] give [A, B, C].
                return m_activeAlerts.
                    SelectMany(activeAlertTuple => activeAlertTuple.ZalrolinAlertDto.AffectedPGs).
                    Distinct().ToList();

            }
        }

        /// <summary>
        /// merged all affected organizations in this group.
        /// </summary>
        public List<AlertAffectedOrg> AffectedOrgs
        {
            get
            {
                if (m_activeAlerts == null || 0 >= m_activeAlerts.Count)
                    return new List<AlertAffectedOrg>();

                // Union of every component's orgs with duplicates dropped, as for AffectedPgs.
                return m_activeAlerts.
                    SelectMany(activeAlertTuple => activeAlertTuple.ZalrolinAlertDto.AffectedOrgs).
                    Distinct().ToList();

            }
        }

        /// <summary>
        /// this member is the attribute AlertHelpId serialzed as string, will be deserialzed on ZCM.
        /// assuming the first alert in the list is the one that appears in the UI, we use it to test the details
        /// differantiating in help id
        /// </summary>
        public string AlertHelpIdStr
        {
            get
            {
                var first = m_activeAlerts.FirstOrDefault();
                // The first component's help id as a string; an empty group gives an empty string.
                return ( first != null ) ? first.ZalrolinAlertDto.AlertHelpId.ToString() : string.Empty;
            }
        }

        public AlertEntity AlertEntity
        {
            get
            {
                var first = m_activeAlerts.FirstOrDefault();
                // An empty group reports SiteGeneral.
                return ( first != null ) ? first.ZalrolinAlertDto.AlertEntity : AlertEntity.SiteGeneral;
            }
        }

		public int IndexOf(AlertGroupComponent item) 
		{
			return m_activeAlerts.IndexOf( item ); 
		} 


		public void Insert(int index, AlertGroupComponent item)
		{
			m_activeAlerts.Insert( index, item ); 
		} 


		public void RemoveAt(int index) 
		{
			m_activeAlerts.RemoveAt( index ); 
		} 


		/// <summary>
		/// gets indexer element
		/// </summary>
		/// <param name="index">
		/// index
		/// </param>
		/// <returns>
		/// indexed element
		/// </returns>
        public AlertGroupComponent this[int index]
        {
            get
            {
                return m_activeAlerts [ index ]; 
           }
            set 
            {
				m_activeAlerts[ index ] = value; 
            }
        } 

        public override bool Equals( object obj )
        {
            return Equals( obj as ZalrolinAlertGroup );
        }

        public bool Equals( ZalrolinAlertGroup other )
        {
            if ( other == null )
            { return false; }

            // Compares components regardless of order. OwningSiteName plays no part in equality.
            return EqualityUtil.EqualsOrderNoMatter( m_activeAlerts, other.m_activeAlerts );
        }

        public override int GetHashCode()
        {
            return m_activeAlerts.EnumerableGetHashCode();
        }

    }
}
