/*
 * Carries a set of optional per-organization permission flags, plus an optional username and
 * password, as a serializable data contract whose properties are set only by its constructors.
 * Equality, hashing and the text form all look at the seven flags alone, so two instances that
 * differ only in their credentials compare equal, hash the same and print the same. Each flag is a
 * nullable bool, so it holds three states: true, false or not given.
 */
using Ixdavan.Infra;
using System;
using System.Runtime.Serialization;

namespace ZcmCommon.VisualObject
{
    [Serializable]
    [DataContract]
    public class IxdavanOrganizationPermissionsVisualObject : IEquatable<IxdavanOrganizationPermissionsVisualObject>
    {
        [DataMember]
        public bool? CreateOrRemoveProtectionGroup { get; private set; }
        [DataMember]
        public bool? EnableCustomProfile { get; private set; }
        [DataMember]
        public bool? EnableMaintenanceMode { get; private set; }
        [DataMember]
        public bool? FailOver { get; private set; }
        [DataMember]
        public bool? FailOverTest { get; private set; }
        [DataMember]
        public bool? Move { get; private set; }
        [DataMember]
        public bool? GenerateReports { get; private set; }
        /// <summary>
        /// Set only by the nine-argument constructor, like Password below; the seven-argument one
        /// leaves both unset.
        /// </summary>
        [DataMember]
        public string Username { get; private set; }
        [DataMember]
        public string Password { get; private set; }
        /// <summary>
        /// Stores all seven flags and both credentials exactly as passed, with no checks, so any of
        /// them may be null.
        /// </summary>
        public IxdavanOrganizationPermissionsVisualObject(
            bool? createOrRemoveProtectionGroup,
            bool? failOver,
            bool? failOverTest,
            bool? move,
            bool? enableCustomProfile,
            bool? enableMaintenanceMode,
            bool? generateReports,
            string username,
            string password)
        {
            CreateOrRemoveProtectionGroup = createOrRemoveProtectionGroup;
            FailOver = failOver;
            FailOverTest = failOverTest;
            Move = move;
            EnableCustomProfile = enableCustomProfile;
            EnableMaintenanceMode = enableMaintenanceMode;
            GenerateReports = generateReports;

            Username = username;
            Password = password;
        }

        /// <summary>
        /// Username and Password are never assigned here and stay null.
        /// </summary>
        public IxdavanOrganizationPermissionsVisualObject(
            bool? createOrRemoveProtectionGroup,
            bool? failOver,
            bool? failOverTest,
            bool? move,
            bool? enableCustomProfile,
            bool? enableMaintenanceMode,
            bool? generateReports)
        {
            CreateOrRemoveProtectionGroup = createOrRemoveProtectionGroup;
            FailOver = failOver;
            FailOverTest = failOverTest;
            Move = move;
            EnableCustomProfile = enableCustomProfile;
            EnableMaintenanceMode = enableMaintenanceMode;
            GenerateReports = generateReports;
        }
        /// <summary>
        /// The flags are compared with lifted ==, so null equals null but null never equals false
        /// or true. Username and Password are not compared.
        /// </summary>
        public bool Equals(IxdavanOrganizationPermissionsVisualObject other)
        {
            if (other == null)
            {
                return false;
            }

            return CreateOrRemoveProtectionGroup == other.CreateOrRemoveProtectionGroup
                && FailOver == other.FailOver
                && FailOverTest == other.FailOverTest
                && Move == other.Move
                && EnableCustomProfile == other.EnableCustomProfile
                && EnableMaintenanceMode == other.EnableMaintenanceMode
                && GenerateReports == other.GenerateReports;
        }
        public override bool Equals(object obj)
        {
            return Equals(obj as IxdavanOrganizationPermissionsVisualObject);
        }

        /// <summary>
        /// XORs the flag hashes. A null bool? hashes to 0, the same as false, and true hashes to 1,
        /// so equal objects always hash alike but collisions are common: Move=true with
        /// FailOver=true gives 1^1=0, the same as every flag false or null.
        /// </summary>
        public override int GetHashCode()
        {
            return CreateOrRemoveProtectionGroup.GetHashCode()
                ^ FailOver.GetHashCode()
                ^ FailOverTest.GetHashCode()
                ^ Move.GetHashCode()
                ^ EnableCustomProfile.GetHashCode()
                ^ EnableMaintenanceMode.GetHashCode()
                ^ GenerateReports.GetHashCode();
        }

        /// <summary>
        /// A null flag appears as nothing after its '=', and the credentials are not printed.
        /// </summary>
        public override string ToString()
        {
            return $"[{typeof(IxdavanOrganizationPermissionsVisualObject).Name}: {nameof(CreateOrRemoveProtectionGroup)}={CreateOrRemoveProtectionGroup} {nameof(FailOver)}={FailOver} {nameof(FailOverTest)}={FailOverTest} {nameof(Move)}={Move} {nameof(EnableCustomProfile)}={EnableCustomProfile} {nameof(EnableMaintenanceMode)}={EnableMaintenanceMode} {nameof(GenerateReports)}={GenerateReports}]";
        }
    }
}
