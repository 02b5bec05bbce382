/*
 * Collects vSphere API method names as string constants, so callers spell each operation the same
 * way.
 */
namespace VCenterConnectionLayer.EntityInformation
{
    public class ManagedObjectMethods
    {
        /// <summary>
        /// Names ending in _Task start an asynchronous server task; UnregisterVM does not.
        /// </summary>
        public const string Migrate = "MigrateVM_Task";
        public const string Relocate = "RelocateVM_Task";
        public const string Delete = "Destroy_Task";
        public const string RemoveFromInventory = "UnregisterVM";
        public const string TakeSnapshot = "CreateSnapshot_Task";
        public const string RemoveAllSnapshots = "RemoveAllSnapshots_Task";
        public const string RevertCurrentSnapshot = "RevertToCurrentSnapshot_Task";
        public const string CloneVM = "CloneVM_Task";
        public const string PowerOnVmTask = "PowerOnVM_Task";
        /// <summary>
        /// These two values contain spaces and are plain labels, not API method names.
        /// </summary>
        public const string IxdavanReason = "Ixdavan Reason";
        public const string IxdavanSource = "Ixdavan Source";
    }
}
