/*
 * Combines an organization's properties and permissions with its two lists of cloud resources, its
 * cloud connectors and three UI enablement flags into one serializable data contract. The
 * constructor is the only place these are set. There is no Equals override, so instances compare
 * by reference.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ixdavan.Infra.Extensions;
using Ixdavan.Zalrolin.Zcm.Interfaces;

namespace ZcmCommon.VisualObject
{
    [Serializable]
    [DataContract]
    public class IxdavanOrganizationVisualObject
    {
        [DataMember]
        public IxdavanOrganizationPropertiesVisualObject Properties { get; private set; }
        [DataMember]
        public IxdavanOrganizationPermissionsVisualObject Permissions { get; private set; }
        [DataMember]
        public List<IxdavanOrganizationCloudResourceVisualObject> VCCloudResources { get; private set; }
        [DataMember]
        public List<IxdavanOrganizationCloudResourceVisualObject> VCDCloudResources { get; private set; }
        [DataMember]
        public List<CloudConnectorInfoDTO> CloudConnectors { get; private set; }
        [DataMember]
        public bool IsAddConnectorEnabled { get; private set; }
        [DataMember]
        public bool IsVCTabEnabled { get; private set; }
        [DataMember]
        public bool IsVCDTabEnabled { get; private set; }

        /// <summary>
        /// Each sequence is copied into a new list, so the object keeps its own lists and later
        /// changes to the caller's collections do not show. A null sequence makes the List
        /// constructor throw ArgumentNullException. Properties and Permissions are kept by
        /// reference.
        /// </summary>
        public IxdavanOrganizationVisualObject(
            IxdavanOrganizationPropertiesVisualObject properties,
            IxdavanOrganizationPermissionsVisualObject permissions,
            IEnumerable<IxdavanOrganizationCloudResourceVisualObject> vcCloudResources,
            IEnumerable<IxdavanOrganizationCloudResourceVisualObject> vcdCloudResources,
            IEnumerable<CloudConnectorInfoDTO> cloudConnectors,
            bool isAddConnectorEnabled,
            bool isVCTabEnabled,
            bool isVCDTabEnabled)
        {
            Properties = properties;
            Permissions = permissions;
            VCCloudResources = new List<IxdavanOrganizationCloudResourceVisualObject>(vcCloudResources);
            VCDCloudResources = new List<IxdavanOrganizationCloudResourceVisualObject>(vcdCloudResources);
            CloudConnectors = new List<CloudConnectorInfoDTO>(cloudConnectors);
            IsAddConnectorEnabled = isAddConnectorEnabled;
            IsVCTabEnabled = isVCTabEnabled;
            IsVCDTabEnabled = isVCDTabEnabled;
        }
        public override string ToString()
        {
            // Properties and Permissions print through their own ToString, and each list is joined
            // by ListAsString with a comma and a space. The last flag is labelled isVCDTabEnabled.
            return $"[{nameof(IxdavanOrganizationVisualObject)}: {nameof(Properties)}={Properties} {nameof(Permissions)}={Permissions} {nameof(VCCloudResources)}={VCCloudResources.ListAsString(", ")} {nameof(VCDCloudResources)}={VCDCloudResources.ListAsString(", ")} {nameof(CloudConnectors)}={CloudConnectors.ListAsString(", ")} {nameof(IsAddConnectorEnabled)}={IsAddConnectorEnabled} {nameof(IsVCTabEnabled)}={IsVCTabEnabled} isVCDTabEnabled={IsVCDTabEnabled}]";
        }
    }
}
