/*
 * Works out which VMs count as protected by taking the union of two sources: the replicating VMs
 * of every protection group in storage, and the VMs listed in the management settings of active
 * create or update protection group command tasks. The parameterless GetProtectedVms returns that
 * union. The overload narrows it to a caller-supplied set by intersection. Each call queries
 * storage and the task records again and caches nothing, so results follow the latest stored
 * groups and running tasks.
 */
using System.Collections.Generic;
using System.Linq;
using Ixdavan.Infra.Log;
using Ixdavan.Zalrolin.Accessors.Vpg;
using Ixdavan.Zalrolin.Common.Commands;
using Ixdavan.Zalrolin.Common.Commands.ExtensionTask;
using Ixdavan.Zalrolin.Common.Commands.Record;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Framework.Tasks.InformationService;
using Ixdavan.Zalrolin.Framework.Tasks.InformationService.Filters;
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces;

namespace Ixdavan.Zalrolin.Reflection.ReflectionCommon
{
    public class LightReflectionFilter : ILightReflectionFilter
    {
        private readonly IProtectionGroupStorage m_protectionGroupStorage;
        private readonly ICommandTaskRecordsExtractor m_commandTaskRecordsExtractor;

        protected static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        public LightReflectionFilter(IProtectionGroupStorage protectionGroupStorage, ICommandTaskRecordsExtractor commandTaskRecordsExtractor)
        {
            m_protectionGroupStorage = protectionGroupStorage;
            m_commandTaskRecordsExtractor = commandTaskRecordsExtractor;
        }

        /// <summary>
        /// Duplicates in allVms collapse when they are copied into the HashSet; an empty input
        /// always yields an empty result.
        /// </summary>
        public HashSet<VMIdentifier> GetProtectedVms(IEnumerable<VMIdentifier> allVms)
        {
            return GetProtectedVmsFromThisSite(new HashSet<VMIdentifier>(allVms));
        }

        /// <summary>
        /// Both sources are merged with UnionWith, so a VM that is both replicating and named in a
        /// running task appears once, and the order of the two calls does not change the result.
        /// </summary>
        public HashSet<VMIdentifier> GetProtectedVms()
        {
            var result = new HashSet<VMIdentifier>();

            result.UnionWith(GetProtectedVMsFromVpgsInCreation());
            result.UnionWith(GetProtectedVMsFromExisitingVpgs());

            return result;
        }

        protected HashSet<VMIdentifier> GetProtectedVmsFromThisSite(HashSet<VMIdentifier> allVmIdentifiersFromThisSite)
        {
            // GetProtectedVms builds a new set on every call, so IntersectWith can narrow it in
            // place without touching any shared state.
            var protectedVmIdentifiers = GetProtectedVms();
            protectedVmIdentifiers.IntersectWith(allVmIdentifiersFromThisSite);
            return protectedVmIdentifiers;
        }

        protected HashSet<VMIdentifier> GetProtectedVMsFromExisitingVpgs()
        {
            var result = new HashSet<VMIdentifier>();

            var allProtectionGroupIdentifiers = m_protectionGroupStorage.GetAllProtectionGroupIdentifiers();
            foreach (var protectionGroupId in allProtectionGroupIdentifiers)
            {
                result.UnionWith(m_protectionGroupStorage.GetListOfReplicatingVMs(protectionGroupId));
            }

            return result;
        }

        /// <summary>
        /// Despite the name, this also covers update tasks, because GetAllCreateVpgTasksRunningNow
        /// includes them; a VM added by an active update task counts as protected before it
        /// replicates.
        /// </summary>
        protected HashSet<VMIdentifier> GetProtectedVMsFromVpgsInCreation()
        {
            var result = new HashSet<VMIdentifier>();

            var taskInfos = GetAllCreateVpgTasksRunningNow();

            foreach (var taskInfo in taskInfos)
            {
                foreach (var vmSetting in taskInfo.VMsManagementSettings)
                {
                    result.Add(vmSetting.VMIdentifier);
                }
            }

            return result;
        }

        protected List<ProtectionGroupManagementSettings> GetAllCreateVpgTasksRunningNow()
        {
            var unionTasks = GetAllCreateAndUpdatePGRunningTasks();

            var result = new List<ProtectionGroupManagementSettings>();

            foreach (var taskInfo in unionTasks)
            {
                var connectionSettings = GetPgManagmentSettingsByCommandInputParameter(taskInfo);
                // A null here means the task's input parameters were neither create nor update
                // parameters, and the task is skipped.
                if (connectionSettings != null)
                {
                    result.Add(connectionSettings);
                }
            }

            return result;
        }


        /// <summary>
        /// Create parameters are tested before update parameters. Null or any other input type
        /// returns null, and the caller discards that result.
        /// </summary>
        protected static ProtectionGroupManagementSettings GetPgManagmentSettingsByCommandInputParameter(CommandTaskRecord commandTaskInfo)
        {
            if (commandTaskInfo.OriginalInputParms is CmdCreateProtectionGroupParameters cmdCreateProtectionGroupParameters)
            {
                return cmdCreateProtectionGroupParameters.ProtectionGroupManagementSettings;
            }

            if (commandTaskInfo.OriginalInputParms is CmdUpdateProtectionGroupParameters cmdUpdateProtectionGroupParameters)
            {
                return cmdUpdateProtectionGroupParameters.ManagementSettings;
            }
            return null;
        }

        protected List<CommandTaskRecord> GetAllCreateAndUpdatePGRunningTasks()
        {
            var filters = new List<ICommandTaskRecordFilter>();
            // Only Active records are fetched, so finished or failed create and update tasks no
            // longer make their VMs count as protected.
            var activeTasksOnly = new HashSet<CommandTaskRecordState> { CommandTaskRecordState.Active };
            filters.Add(new CommandTaskRecordStateFilter(activeTasksOnly));
            var allTasks = m_commandTaskRecordsExtractor.GetCommandTaskRecords(filters);

            var tasksToCreateVpgs = allTasks.Where(x => x.CommandType.Command.Equals(ZCommand.CreateProtectionGroup)).ToList();

            var tasksToEditVpg = allTasks.Where(x => x.CommandType.Command.Equals(ZCommand.UpdateProtectionGroup)).ToList();

            // Union also removes any duplicate record, using the records' default equality.
            var unionTasks = tasksToCreateVpgs.Union(tasksToEditVpg);

            return unionTasks.ToList();
        }
    }
}
