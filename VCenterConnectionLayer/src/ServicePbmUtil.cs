/*
 * Wraps a PbmConnection to look up storage policy profiles and the datastores that match them.
 * ClientConnect must run before the query methods, which all go through m_connection.Service, and
 * ClientDisconnect ends the session. The overload taking vcdSpNames fetches storage profiles with
 * no category filter and keeps one profile per name. It skips names in vcdSpNames and asks the
 * placement solver for each remaining profile's matching hubs. The other overload returns only
 * REQUIREMENT-category profiles, with no datastore lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using PbmApi;
using Ixdavan.Infra.Extensions;
using Ixdavan.Infra.Log;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace VCenterConnectionLayer
{
    public class ServicePbmUtil
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();
        private readonly PbmConnection m_connection;
        private readonly string m_url;
        /// <summary>
        /// Category filter used by GetProfilesIds for the overload without vcdSpNames.
        /// </summary>
        private const string c_storagePolicyCategory = "REQUIREMENT";

        public ServicePbmUtil(string url, PbmConnection svcConnection)
        {
            m_url = url;
            m_connection = svcConnection;
        }

        public void ClientConnect(Cookie cookie)
        {
            // Only a null url is rejected, with an ArgumentException, before any connect attempt.
            if (m_url != null)
                m_connection.Connect(m_url, cookie);
            else
                throw new ArgumentException("Missing argument: url");
        }

        public bool IsConnected()
        {
            // Any state other than Connected counts as not connected.
            return m_connection.State == PbmConnection.ConnectionState.Connected;
        }

        public void ClientDisconnect()
        {
            m_connection.Disconnect();
        }

        public IEnumerable<PbmPolicyWithDatastoreInfo> GetStorageProfiles(ExtendedAppUtil appUtil, IEnumerable<string> vcdSpNames)
        {
            var sps = new List<PbmPolicyWithDatastoreInfo>();
            PbmProfileId[] pbmProfilesIds =
                m_connection.Service.PbmQueryProfile(m_connection.ProfileManager, m_connection.StorageResourceType, null);
            // A null id array from the service yields an empty list, not null.
            if (pbmProfilesIds == null)
                return sps;

            var pbmProfiles = m_connection.Service.PbmRetrieveContent(m_connection.ProfileManager, pbmProfilesIds)
                                          .WhereNotNull();
            pbmProfiles = RemovePbmProfileDuplicatesByName(pbmProfiles);
            // Count() enumerates the lazy deduplicated sequence; usedSps enumerates it again,
            // re-running the grouping each time.
            s_logger.Info("Pbm: retrieve SPs identifiers: " + pbmProfiles.Count());
            // Excludes profiles whose names are in vcdSpNames; e.g. profiles A, B, C with
            // vcdSpNames {B} leave A and C, and each gets one matching-hub query below.
            IEnumerable<PbmProfile> usedSps = pbmProfiles.Where(pbmProfile => !vcdSpNames.Contains(pbmProfile.name));
            if (usedSps.Any())
            {
                foreach (PbmProfile pbmProfile in usedSps)
                {
                    sps.Add(GetRelatedDatastores(pbmProfile));
                }
            }

            return sps;
        }

        public IEnumerable<PbmProfile> GetStorageProfiles(ExtendedAppUtil appUtil)
        {
            PbmProfileId[] pbmProfileIds = GetProfilesIds(c_storagePolicyCategory);
            // A null id array from the service yields an empty list rather than null.
            if (pbmProfileIds == null)
                return new List<PbmProfile>();
            
            s_logger.Debug("Pbm: retrieve profiles identifiers from category REQUIREMENT: " + pbmProfileIds );
            IEnumerable<PbmProfile> pbmProfiles =
	            m_connection.Service.PbmRetrieveContent(m_connection.ServiceContent.profileManager, pbmProfileIds)
	                        .WhereNotNull();
            return pbmProfiles;
        }

        private PbmProfileId[] GetProfilesIds(string storagePolicyCategory)
        {
            return m_connection.Service.PbmQueryProfile(m_connection.ServiceContent.profileManager,
                                                        m_connection.StorageResourceType, storagePolicyCategory);
        }

        private static IEnumerable<PbmProfile> RemovePbmProfileDuplicatesByName(IEnumerable<PbmProfile> pbmProfiles)
        {
            // Grouping uses the default string comparer, so names differing only in case stay in
            // separate groups.
            var groupByName = pbmProfiles.GroupBy(pbmProfile => pbmProfile.name);
            // The warning loop runs eagerly here, so duplicates are logged once even though the
            // returned sequence is lazy.
            foreach (var group in groupByName.Where(group => group.Count() > 1))
            {
                s_logger.Warn("Ignoring duplication of PBM profile name {0} with ids: {1}", group.Key, string.Join(", ", group.Select(profile => profile.profileId)));
            }
            // Keeps the first profile of each name in service order; e.g. two profiles named Gold
            // with ids 1 and 2 yield only id 1.
            var noDuplicatePbmProfiles = groupByName.Select(sp => sp.First());
            return noDuplicatePbmProfiles;
        }

        private PbmPolicyWithDatastoreInfo GetRelatedDatastores(PbmProfile pbmProfile)
        {
            s_logger.Info("Pbm: try retrieve SP ds: " + pbmProfile.name);
            var spWithDatastores = new PbmPolicyWithDatastoreInfo();
            // No hub list is passed; whatever hubs come back for this profile id become its
            // related datastores.
            PbmPlacementHub[] datastores = m_connection.Service.PbmQueryMatchingHub(m_connection.PlacementSolver, null,
                                                                                   pbmProfile.profileId);

            // The identifier is built from the profile id's uniqueId, while the name is copied as
            // is.
            var identifier = new StoragePolicyIdentifier(pbmProfile.profileId.uniqueId);
            spWithDatastores.Identifier = identifier;
            spWithDatastores.Name = pbmProfile.name;
            spWithDatastores.RelatedDatastore = datastores;
            // A null hub array is logged as -1 to tell it apart from zero matches;
            // RelatedDatastore keeps the null.
            s_logger.Info("Pbm: succeeded to retrieve SP ds: {0}. number of ds: {1}", pbmProfile.name, datastores == null ? -1 : datastores.Count());
            return spWithDatastores;
        }
    }
}
