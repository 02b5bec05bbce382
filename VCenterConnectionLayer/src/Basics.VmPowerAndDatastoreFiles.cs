/*
 * Drives virtual machines and datastore files on a vCenter server through m_basicsConnector: power
 * changes, cloning, snapshots, host auto-start, state and property queries, OVF deployment, and
 * moving, copying and searching datastore files. Most operations start a server task through the
 * connector and then read that task's "info" property to get its result or final state. VMware
 * faults go to HandleVMwareFault and other exceptions go to Error; if either returns without
 * throwing, the method falls through to a null or error result. Timeouts, retry counts and the
 * overwrite flag come from m_tweaksRepository. File moves and datastore searches pass through
 * their own concurrency limiters, and directory creation runs under m_folderDirectoryLock. Bulk
 * property reads take a different path when the connected API is version 4.0.
 */
namespace VCenterConnectionLayer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.ServiceModel;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using Vim25Api;
    using VCenterConnectionLayer.OvfDeployer;
    using Ixdavan.Infra;
    using Ixdavan.Infra.Concurrency;
    using Ixdavan.Infra.Concurrency.Utils;
    using Ixdavan.Infra.Extensions;
    using Ixdavan.Infra.Log;

    public partial class Basics : IBasics, IStorageBasics, IFileGuestOsBasics, IProcessGuestOsBasics, IVCStatisticsFetcher
    {
        public void VMPowerOn(ManagedObjectReference vmMor)
        {
            // Powering on is idempotent: a VM that already reports poweredOn is only logged and no
            // task is started. The check and the power-on are two separate server calls, so the
            // state is read once, before the operation.
            bool vmPoweredOn = IsVmPoweredOn(vmMor);
            if (!vmPoweredOn)
            {
                // No timeout is passed, so VMPowerOperation uses its default of Timeout.Infinite.
                VMPowerOperation(vmMor, VMPowerOps.On);
            }
            else
            {
                s_logger.Info("VM {0} is already on, skip power on", vmMor.Value);
            }
        }

        public void VMPowerOff(ManagedObjectReference vmMor)
        {
            // 2 * 1000 gives a 2000 ms pause, which is passed as the interval between attempts.
            // The attempt count is read from the tweaks repository on every call, so a change
            // there takes effect on the next power-off.
            int sleepBetweenRetriesInMilliseconds = 2 * 1000;
            // The second delegate is a no-op. The actual power-off is done by VmPowerOffAction,
            // and each attempt calls it again from the start.
            RetryUtils.RetryAction<Exception>(() => VmPowerOffAction(vmMor), () => { }, (int)m_tweaksRepository.ChangePowerStateAttempts, sleepBetweenRetriesInMilliseconds);
        }

        public void VMSuspend(ManagedObjectReference vmMor)
        {
            // Suspend requires the VM to be exactly poweredOn. A suspended or powered-off VM takes
            // the else branch and the caller gets VMBasicsInvalidPowerException instead of a
            // silent skip.
            bool vmPoweredOn = IsVmPoweredOn(vmMor);
            if (vmPoweredOn)
            {
                VMPowerOperation(vmMor, VMPowerOps.Suspend);
            }
            else
            {
                string msg = string.Format("VM {0} isn't on, can't suspend", vmMor.Value);
                s_logger.Error(msg, null, "VMSuspend");

                // Unlike VMPowerOn, an invalid starting state is an error here. The message is
                // logged and then thrown, so callers must handle the exception.
                throw new VMBasicsInvalidPowerException(msg);
            }
        }

        public void VMReset(ManagedObjectReference vmMor)
        {
            // Reset follows the same precondition as suspend: only a VM that reports poweredOn can
            // be reset. Any other state throws VMBasicsInvalidPowerException.
            bool vmPoweredOn = IsVmPoweredOn(vmMor);
            if (vmPoweredOn)
            {
                VMPowerOperation(vmMor, VMPowerOps.Reset);
            }
            else
            {
                string msg = string.Format("VM {0} isn't on, can't reset", vmMor.Value);
                s_logger.Error(msg, null, "VMReset");

                throw new VMBasicsInvalidPowerException(msg);
            }
        }


        public ManagedObjectReference CloneVM
            (
                ManagedObjectReference vmMor,
                string name,
                int timeoutInSec
            )
        {
            // The clone is placed in the same folder as the source VM. The true argument is passed
            // through to GetVmParentFolder as given.
            ManagedObjectReference parentFolder = GetVmParentFolder(vmMor, true);
            // An empty relocate spec leaves placement to the server. The clone is created powered
            // off and as a regular VM, not a template.
            VirtualMachineCloneSpec spec = new VirtualMachineCloneSpec
            {
                location = new VirtualMachineRelocateSpec(),
                powerOn = false,
                template = false
            };
            try
            {
                ManagedObjectReference task = m_basicsConnector.CloneVmTask
                    (
                        vmMor,
                        name,
                        timeoutInSec,
                        parentFolder,
                        spec
                    );
                // After the clone task returns, its TaskInfo is read and the result field is cast
                // to the new VM's reference. A result that is not a ManagedObjectReference makes
                // the cast throw, which the generic catch below hands to Error.
                var taskInfo = m_basicsConnector.GetDynamicProperty<TaskInfo>(task, "info");
                var clonedVmMor = (ManagedObjectReference)taskInfo.result;
                s_logger.Info("Succeeded to clone VM {0} to {1}", vmMor.Value, clonedVmMor.Value);
                return clonedVmMor;

            }
            catch (VMwareFaultException ex)
            {
                HandleVMwareFault(String.Format("Failed to clone VM {0}", vmMor.Value), ex);
            }
            catch (Exception e)
            {
                Error(e, "Failed to clone VM {0}", new object[] { vmMor.Value });
            }
            // Reached only when HandleVMwareFault or Error returns instead of throwing. Callers
            // can then see null in place of a cloned VM.
            return null;
        }

        public ManagedObjectReference CreateSnapshot
            (
                ManagedObjectReference vmMor,
                string name,
                int timeoutInSec
            )
        {
            try
            {
                // The snapshot description is always the fixed text "VMCreateSnapshort". The two
                // boolean flags are passed to the connector as constants, so callers cannot change
                // them.
                ManagedObjectReference task = m_basicsConnector.CreateSnapshot_Task
                    (
                        vmMor,
                        name,
                        "VMCreateSnapshort",
                        true,
                        true,
                        timeoutInSec
                    );
                var taskInfo = m_basicsConnector.GetDynamicProperty<TaskInfo>(task, "info");
                // The task's result is cast to a reference and returned as the new snapshot. The
                // log line records only the VM, not the snapshot name.
                var snapshotVmMor = (ManagedObjectReference)taskInfo.result;
                s_logger.Info("Succeeded to CreateSnapshot VM {0}", vmMor.Value);
                return snapshotVmMor;

            }
            catch (VMwareFaultException ex)
            {
                HandleVMwareFault(String.Format("Failed to CreateSnapshot VM {0}", vmMor.Value), ex);
            }
            catch (Exception e)
            {
                Error(e, "Failed to CreateSnapshot VM {0}", new object[] { vmMor.Value });
            }
            // Null is returned only if the fault or error handler did not throw.
            return null;
        }


        public TaskInfoState RevertToCurrentSnapshot
            (
                ManagedObjectReference vmMor,
                string name,
                int timeoutInSec
             )
        {
            try
            {
                // The VM's current host is looked up first and passed to the revert task. This
                // lookup returns null when the summary cannot be read, and the revert still
                // proceeds with a null host.
                var host = GetVmHostFromRuntimeInfo(vmMor);
                ManagedObjectReference task = m_basicsConnector.RevertToCurrentSnapshotTask
                    (
                        vmMor,
                        timeoutInSec,
                        host
                    );

                var taskInfo = m_basicsConnector.GetDynamicProperty<TaskInfo>(task, "info");

                // The caller receives the task's final state rather than an exception when the
                // revert finishes unsuccessfully. The name parameter is used only in log and error
                // messages; the connector call always targets the current snapshot.
                var state = taskInfo.state;
                s_logger.Info("Finished to revert VM {0} to snapshot {1} with result {2}",
                    vmMor.Value, name, Enum.GetName(typeof(TaskInfoState), state));

                return state;

            }
            catch (VMwareFaultException ex)
            {
                HandleVMwareFault("Failed to revert VM " + vmMor.Value + " to snapshot " + name, ex);
            }
            catch (Exception e)
            {
                Error(e, "Failed to revert VM {0} to snapshot {1}", new object[] { vmMor.Value, name });
            }
            // TaskInfoState.error stands in for any failure that was handled without an exception
            // escaping.
            return TaskInfoState.error;
        }

        /// <summary>
        /// Maps a VMPowerOps value to the matching connector task. The timeout defaults to
        /// Timeout.Infinite (-1), and every caller in this file relies on that default.
        /// </summary>
        private void VMPowerOperation(ManagedObjectReference vmMor, VMPowerOps vmPowerOperation, int timeoutInMilliseconds = Timeout.Infinite)
        {
            s_logger.Info("Start vm power operation {0}", new object[] { vmPowerOperation });

            try
            {
                switch (vmPowerOperation)
                {
                    case VMPowerOps.On:
                        // Only power-on passes a host. The host may be null, which is why the log
                        // uses host?.Value instead of dereferencing it.
                        var host = GetVmHostFromRuntimeInfo(vmMor);
                        s_logger.Info("Powering up VM {0} on host {1}", vmMor.Value, host?.Value);
                        m_basicsConnector.PowerOnVmTask(vmMor, host, timeoutInMilliseconds);

                        break;
                    case VMPowerOps.Off:
                        m_basicsConnector.PowerOffVmTask(vmMor, timeoutInMilliseconds);
                        break;

                    case VMPowerOps.Suspend:
                        m_basicsConnector.SuspendVmTask(vmMor, timeoutInMilliseconds);
                        break;

                    case VMPowerOps.Reset:
                        m_basicsConnector.ResetVmTask(vmMor, timeoutInMilliseconds);
                        break;
                    default:
                        // An unrecognised operation returns immediately, skipping both the
                        // connector and the success log.
                        return;
                }
            }
            catch (VMwareFaultException e)
            {
                HandleVMwareFault(String.Format("Failed setting VM {0} to power state {1}",
                    vmMor.Value, vmPowerOperation), e);
            }
            catch (Exception e)
            {
                Error(e, "Failed setting VM {0} to power state {1}", new object[] { vmMor.Value, vmPowerOperation });
            }
            s_logger.Info("Succeeded to power vm {0}", new object[] { vmPowerOperation });
        }

        /**
         * <summary>
         * Retrieve runtime info for vm, returns null if failure
         * </summary>
         */
        private ManagedObjectReference GetVmHostFromRuntimeInfo(ManagedObjectReference vmMor)
        {
            // Stays null unless a summary with runtime info is read, so a missing summary, missing
            // runtime or a swallowed exception all give the same null result.
            ManagedObjectReference hostMoRef = null;

            try
            {
                var summary = m_basicsConnector.GetDynamicProperty<VirtualMachineSummary>(vmMor, "summary");
                if (summary?.runtime != null)
                {
                    hostMoRef = summary.runtime.host;
                }
            }
            catch (WebException exception)
            {
                // Only WebException and FaultException are swallowed and logged at info level. Any
                // other exception from the property read propagates to the caller, for example out
                // of VMPowerOperation's try block into its generic catch.
                s_logger.Info(exception, "Failed getting summary for VM " + vmMor.Value + " (WebException) - returning null host");
            }
            catch (FaultException exception)
            {
                s_logger.Info(exception, "Failed getting summary for VM " + vmMor.Value + " (FaultException) - returning null host");
            }
            return hostMoRef;
        }

        public void SetAutoPowerOn(ManagedObjectReference hostMor,
                                  ManagedObjectReference vmMor)
        {
            try
            {
                // The host's auto-start manager is reached through its configManager property. The
                // host reference must therefore be a host that exposes that property, or the read
                // fails and is passed to Error.
                HostConfigManager configManager = m_basicsConnector.GetDynamicProperty<HostConfigManager>(hostMor, "configManager");

                ManagedObjectReference autoStartManager = configManager.autoStartManager;

                // One entry for this VM: start with powerOn, start delay -1, start order 1, and
                // stop with the system default. Only this single VM's entry is included in the
                // submitted configuration.
                AutoStartPowerInfo powerInfo = new AutoStartPowerInfo
                {
                    key = vmMor,
                    startAction = "powerOn",
                    startDelay = -1,
                    startOrder = 1,
                    stopAction = "systemDefault"
                };

                // Host-wide auto-start is switched on together with the per-VM entry. Without
                // enabled set, the VM entry alone would be submitted without auto-start being
                // turned on.
                AutoStartDefaults autoStartDefaults = new AutoStartDefaults();
                autoStartDefaults.enabled = new bool?(true);

                HostAutoStartManagerConfig hostAutoStartSpec = new HostAutoStartManagerConfig
                {
                    defaults = autoStartDefaults,
                    powerInfo = new AutoStartPowerInfo[] { powerInfo }
                };

                //call method
                m_basicsConnector.ReconfigureAutostart(autoStartManager, hostAutoStartSpec);
            }
            catch (Exception e)
            {
                Error(e, "Failed setting VM {0} to auto-powerup", new object[] { vmMor.Value });
            }
        }

        public void ShutdownGuest(ManagedObjectReference vmMor)
        {
            // Unlike the other operations, there is no try/catch here. Any exception from the
            // connector reaches the caller directly.
            m_basicsConnector.ShutdownGuest(vmMor);
        }

        public bool IsVmPoweredOn(ManagedObjectReference vmMor)
        {
            // Each state check reads the VM's runtime property fresh from the server, so two
            // consecutive checks can disagree if the state changes in between.
            return CheckVmPoweredState(vmMor, VirtualMachinePowerState.poweredOn);
        }

        public bool IsConnectedToVC(ManagedObjectReference vmMor)
        {
            // Checks the VM's connection state, not its power state.
            return CheckVmConnectionState(vmMor, VirtualMachineConnectionState.connected);
        }

        public bool IsVmPoweredOff(ManagedObjectReference vmMor)
        {
            // IsVmPoweredOn and IsVmPoweredOff are not complements. A suspended VM returns false
            // from both.
            return CheckVmPoweredState(vmMor, VirtualMachinePowerState.poweredOff);
        }

        public bool IsVmSuspended(ManagedObjectReference vmMor)
        {
            return CheckVmPoweredState(vmMor, VirtualMachinePowerState.suspended);
        }

        /// <summary>
        /// Returns true only on an exact match with requiredState. A missing runtime object is not
        /// treated as a mismatch: it throws VMBasicsException, so callers of the Is* methods must
        /// expect an exception as well as a boolean.
        /// </summary>
        private bool CheckVmPoweredState(ManagedObjectReference vmMor, VirtualMachinePowerState requiredState)
        {
            VirtualMachineRuntimeInfo vmRuntimeInfo = m_basicsConnector.GetDynamicProperty<VirtualMachineRuntimeInfo>(vmMor, "runtime");
            if (vmRuntimeInfo == null)
            {
                var err = "Failed to get runtimeInfo for VM " + vmMor.Value;
                s_logger.Error(err);
                throw new VMBasicsException(err);
            }

            return vmRuntimeInfo.powerState == requiredState;
        }

        /// <summary>
        /// Same shape as CheckVmPoweredState but compares connectionState. A null runtime likewise
        /// throws VMBasicsException instead of returning false.
        /// </summary>
        private bool CheckVmConnectionState(ManagedObjectReference vmMor, VirtualMachineConnectionState requiredState)
        {
            VirtualMachineRuntimeInfo vmRuntimeInfo = m_basicsConnector.GetDynamicProperty<VirtualMachineRuntimeInfo>(vmMor, "runtime");
            if (vmRuntimeInfo == null)
            {
                var err = "Failed to get runtimeInfo for VM " + vmMor.Value;
                s_logger.Error(err);
                throw new VMBasicsException(err);
            }

            return vmRuntimeInfo.connectionState == requiredState;
        }

        public IEnumerable<int> GetVMsCpuUsageInMHz(IEnumerable<ManagedObjectReference> vmMors)
        {
            // The summaries come back in the same order as vmMors. On API 4.0 a VM that no longer
            // exists yields a null entry in its position.
            var summaries = GetObjectsProperty<VirtualMachineSummary>(vmMors, "summary");

            if (summaries == null)
            {
                s_logger.Error("GetDynamicPropertyForMultipleObjects returned null vmMors={0}", vmMors.ToList().ListAsString());
                return null;
            }

            // A null summary counts as 0 MHz, so the output keeps one value per input VM. For
            // example, three references where the second VM is gone give a list like [1200, 0,
            // 800]. ToList fixes the values at call time instead of re-querying on each
            // enumeration.
            return summaries.Select(summary => summary?.quickStats.overallCpuUsage ?? 0).ToList();
        }

        public IEnumerable<string[]> GetDisableMethods(IEnumerable<ManagedObjectReference> vmMors)
        {
            var disabledMethods = GetObjectsProperty<string[]>(vmMors, "disabledMethod");

            if (disabledMethods == null)
            {
                s_logger.Error("GetDynamicPropertyForMultipleObjects returned null vmMors={0}", vmMors.ToList().ListAsString());
                // Unlike GetVMsSummary, a failed read gives an empty sequence, not null. Callers
                // such as IsVmDeletionDisabled can therefore call FirstOrDefault without a null
                // check.
                return Enumerable.Empty<string[]>();
            }
            return disabledMethods;
        }

        public bool IsVmDeletionDisabled(IEnumerable<ManagedObjectReference> vmMors)
        {
            // Only the first VM's disabled-method list is examined; any further references are
            // fetched but ignored. With an empty input or a missing list, the result is false.
            string[] methodsNameArray =  GetDisableMethods(vmMors).FirstOrDefault();
            if (methodsNameArray != null)
            {
                // Deletion counts as disabled only when both UnregisterVM and Destroy_Task are
                // listed. For example, ["UnregisterVM"] alone returns false here, while
                // IsVMDeleteionFromInvoentoryDisabled returns true for the same list.
                if (methodsNameArray.Any(name => name.Equals("UnregisterVM")) && methodsNameArray.Any(n => n.Equals("Destroy_Task")))
                { 
                    s_logger.Info("{0} and {1} methods are {2} ", "UnregisterVM", "Destroy_Task", "disabled");
                    return true;
                }else
                {
                    s_logger.Info("{0} and {1} methods are {2} ", "UnregisterVM", "Destroy_Task", "enabled");

                }
            }
            return false;
        }

        public bool IsVMMigrationDisabled(IEnumerable<ManagedObjectReference> vmMors)
        {
            // Same first-VM rule as IsVmDeletionDisabled. Here both MigrateVM_Task and
            // RelocateVM_Task must be present for migration to count as disabled.
            string[] methodsNameArray = GetDisableMethods(vmMors).FirstOrDefault();
            if (methodsNameArray != null)
            {
                if (methodsNameArray.Any(name => name.Equals("MigrateVM_Task")) && methodsNameArray.Any(n => n.Equals("RelocateVM_Task")))
                {
                    s_logger.Info("{0} and {1} methods are {2} ", "RelocateVM_Task", "MigrateVM_Task", "disabled");
                    return true;
                } else
                {
                    s_logger.Info("{0} and {1} methods are {2} ", "RelocateVM_Task", "MigrateVM_Task", "enabled");

                }
            }
            return false;
        }


        public bool IsVMDeleteionFromInvoentoryDisabled(IEnumerable<ManagedObjectReference> vmMors)
        {
            string[] methodsNameArray = GetDisableMethods(vmMors).FirstOrDefault();
            if (methodsNameArray != null)
            {
                // Only UnregisterVM needs to appear. Destroy_Task is not considered, so this can
                // be true while IsVmDeletionDisabled is false.
                if (methodsNameArray.Any(name => name.Equals("UnregisterVM")))
                {
                    s_logger.Info("{0} method is {1} ", "UnregisterVM", "disabled");
                    return true;
                }
                else
                {
                    s_logger.Info("{0} method is {1} ", "UnregisterVM", "enabled");

                }
            }
            return false;
        }


        public IEnumerable<VirtualMachineSummary> GetVMsSummary(IEnumerable<ManagedObjectReference> vmMors)
        {
            // Returns null, not an empty sequence, when the property read fails. Callers must
            // check for null before enumerating.
            var summaries = GetObjectsProperty<VirtualMachineSummary>(vmMors, "summary");

            if (summaries == null)
            {
                s_logger.Error("GetDynamicPropertyForMultipleObjects returned null vmMors={0}", vmMors.ToList().ListAsString());
                return null;
            }

            return summaries;
        }

        /// <returns>
        /// Continue supporting old api40 versions with workaround (try catch fault exceptions and returns default,
        /// 4.1 returns empty list instead null of run task.
        /// </returns>
        public IEnumerable<T> GetObjectsProperty<T>(IEnumerable<ManagedObjectReference> objects, string property)
        {
             // Chooses between the bulk read and a per-object loop by API version. On either path,
             // null means the bulk call failed, and default(T) entries mark objects that no longer
             // exist on 4.0.
             return !IsApiVersion40() ? GetObjectPropertyFor41AndUp<T>(objects, property) : GetObjectsPropertyFor40<T>(objects, property);
        }

        private IEnumerable<T> GetObjectPropertyFor41AndUp<T>(IEnumerable<ManagedObjectReference> objects, string property)
        {
            // Materialises the input once into a list for the single bulk request. The third
            // argument is passed through as true.
            IEnumerable<T> objectsProperty = m_basicsConnector.GetDynamicPropertyForMultipleObjects<T>(objects.ToList(), property, true);
            if (objectsProperty == null)
            {
                s_logger.Error("GetDynamicPropertyForMultipleObjects returned null objects={0}", objects.ToList().ListAsString());
                return null;
            } else
            {
                return objectsProperty;
            }
        }

        private IEnumerable<T> GetObjectsPropertyFor40<T>(IEnumerable<ManagedObjectReference> objects, string property)
        {
            // Results are appended one per input object in input order, so positions line up with
            // the input sequence.
            List<T> objectsProperties = new List<T>();

            //GetDynamicPropertyForMultipleObjects method does not exist - need to diy

            foreach (ManagedObjectReference objectMor in objects)
            {
                try
                {
                    // Each object costs one server round trip on this path, so N references mean N
                    // property reads.
                    objectsProperties.Add(m_basicsConnector.GetDynamicProperty<T>(objectMor, property));
                }
                catch (FaultException<System.Xml.XmlNode> ex)
                {
                    // A deleted or unknown object adds default(T) (null for reference types)
                    // instead of failing the whole batch. Any other fault is rethrown with its
                    // original stack trace.
                    if (FaultExceptionUtils.IsFaultExceptionOfType(ex, "ManagedObjectNotFoundFault"))
                    {
                        objectsProperties.Add(default(T));
                    }
                    else
                    {
                        throw;
                    }
                }

            }

            return objectsProperties;
        }

        public ManagedObjectReference GetResourcePoolMor(ManagedObjectReference vmMor)
        {
            // Returns the VM's resourcePool reference as read. Whether it can be null is left to
            // the connector.
            ManagedObjectReference resourcePoolMor = m_basicsConnector.GetDynamicProperty<ManagedObjectReference>(vmMor, "resourcePool");
            return resourcePoolMor;
        }

        public ManagedObjectReference DeployOvf(ManagedObjectReference hostMor,
            ManagedObjectReference datastoreMor,
            ManagedObjectReference computeResourceMor,
            ManagedObjectReference[] networkMors,
            string ovfFile,
            ManagedObjectReference folderMor,
            string newEntityName,
            int timeoutMs)
        {
            // Convenience overload that fixes addManagedBy to true and thin provisioning to false,
            // and uses the default web proxy client implementation.
            return DeployOvf(hostMor, datastoreMor, computeResourceMor, networkMors, ovfFile, folderMor, newEntityName, true, false, timeoutMs);
        }

        public ManagedObjectReference DeployOvf(ManagedObjectReference hostMor,
            ManagedObjectReference datastoreMor,
            ManagedObjectReference computeResourceMor,
            ManagedObjectReference[] networkMors,
            string ovfFile,
            ManagedObjectReference folderMor,
            string newEntityName,
            bool addManagedBy,
            bool isThinProvisioning,
            int timeoutMs,
            bool useWebProxyClientImplementation = true)
        {
            // The factory receives this Basics instance along with all placement and network
            // arguments. The deployer's Execute result is returned unchanged as the new entity's
            // reference.
            IOvfDeployer ovfDeployer = OvfDeployerFactory.CreateOvfDeployer(this, hostMor, datastoreMor, computeResourceMor,
                networkMors, ovfFile, folderMor, newEntityName, addManagedBy, isThinProvisioning, timeoutMs, useWebProxyClientImplementation);
            return ovfDeployer.Execute();
        }

        public void MoveFile(string sourceFile, ManagedObjectReference sourceDatacenter, string targetFile, ManagedObjectReference targetDatacenter)
        {
            // Reading .Value on both datacenter references for this log line means a null
            // datacenter fails here, before the limiter or the try block.
            s_logger.Info("MoveFile called, sourceFile = '{0}', sourceDatacenter = '{1}', targetFile = '{2}', targetDatacenter = '{3}'", sourceFile, sourceDatacenter.Value, targetFile, targetDatacenter.Value);

            // The limiter bounds how many moves run at once. The using block releases the slot
            // whether the move succeeds, throws, or is handled by the catch clauses.
            using (m_moveFileConcurrencyLimiter.EnterLimitedZone())
            {
                try
                {
                    // The move timeout is read on each call, so a change in the tweaks repository
                    // applies to the next move.
                    int timeoutInSecs = (int)m_tweaksRepository.MoveFileTimeoutInSecs;
                    m_basicsConnector.MoveDatastoreFileTask(sourceFile, sourceDatacenter, targetFile, targetDatacenter, timeoutInSecs);
                }
                catch (VMwareFaultException ex)
                {
                    HandleVMwareFault(String.Format("Failed moving '{0}' to '{1}'", sourceFile, targetFile), ex);
                }
                catch (Exception e)
                {
                    Error(e, "Failed moving '{0}' to '{1}'", new object[] { sourceFile, targetFile });
                }
            }
        }

        public void MoveVirtualDisk(string sourceFile, ManagedObjectReference sourceDatacenter, string targetFile, ManagedObjectReference targetDatacenter)
        {
            // Unlike MoveFile, virtual disk moves do not pass through a concurrency limiter; only
            // the timeout setting differs.
            s_logger.Info("MoveVirtualDisk called, sourceFile = '{0}', sourceDatacenter = '{1}', targetFile = '{2}', targetDatacenter = '{3}'", sourceFile, sourceDatacenter.Value, targetFile, targetDatacenter.Value);

            try
            {
                int timeoutInSecs = (int)m_tweaksRepository.MoveVirtualDiskTimeoutInSecs;
                m_basicsConnector.MoveVirtualDiskTask(sourceFile, sourceDatacenter, targetFile, targetDatacenter, timeoutInSecs);
            }
            catch (VMwareFaultException ex)
            {
                HandleVMwareFault(String.Format("Failed moving '{0}' to '{1}'", sourceFile, targetFile), ex);
            }
            catch (Exception e)
            {
                Error(e, "Failed moving '{0}' to '{1}'", new object[] { sourceFile, targetFile });
            }
        }

        public void MakeDirectory(string directory, ManagedObjectReference datacenter)
        {
            s_logger.Info("MakeDirectory called, file = '{0}', datacenter = '{1}'", directory, datacenter.Value);
            // Directory creation is serialised on m_folderDirectoryLock, so concurrent
            // MakeDirectory calls on a shared parent path run one at a time.
            lock (m_folderDirectoryLock)
            {
                try
                {
                    // Missing parent directories are created as part of the same call, so a deep
                    // path needs only one request.
                    bool createParentDirectories = true;
                    m_basicsConnector.MakeDirectory(directory, datacenter, createParentDirectories);
                }
                catch (VMwareFaultException ex)
                {
                    HandleVMwareFault(String.Format("Failed making directory '{0}'", directory), ex);
                }
                catch (Exception e)
                {
                    Error(e, "Failed making directory '{0}'", new object[] { directory });
                }
            }
        }

        public void CopyFile(string sourceFile, ManagedObjectReference sourceDatacenter, string targetFile, ManagedObjectReference targetDatacenter)
        {
            s_logger.Info("CopyFile called, sourceFile = '{0}', sourceDatacenter = '{1}', targetFile = '{2}', targetDatacenter = '{3}'", 
                sourceFile, sourceDatacenter.Value, targetFile, targetDatacenter.Value);            

            try
            {
                // The overwrite flag comes from the tweaks repository, not from the caller. No
                // timeout is passed to the copy task, unlike the move methods.
                bool overwriteFile = (bool)m_tweaksRepository.OverwriteFile;
                m_basicsConnector.CopyDatastoreFileTask(sourceFile, sourceDatacenter, targetFile, targetDatacenter, overwriteFile);
            }
            catch (VMwareFaultException ex)
            {
                HandleVMwareFault(String.Format("Failed copying '{0}' to '{1}'", sourceFile, targetFile), ex);
            }
            catch (Exception e)
            {
                Error(e, "Failed copying '{0}' to '{1}'", new object[] { sourceFile, targetFile });
            }
        }

        public bool IsFileExists(ManagedObjectReference datastoreMor, string vmwareDirectory, string filename)
        {
            return SearchDatastore(datastoreMor, vmwareDirectory, filename);
        }

        public bool IsDirectoryEmpty(ManagedObjectReference datastoreMor, string vmwareDirectory)
        {
            // Searching with "*" reports whether any entry exists. The negation turns it into an
            // emptiness check, so a directory that cannot be found also reports as empty.
            return !SearchDatastore(datastoreMor, vmwareDirectory, "*");
        }

        private bool SearchDatastore(ManagedObjectReference datastoreMor, string vmwareDirectory, string filename)
        {
            s_logger.Info("IsFileExists called, datastore = {0}, vmwareDirectory = {1}, filename = {2}", datastoreMor.Value, vmwareDirectory, filename);

            // The spec carries no file name, so the full directory listing is fetched and the name
            // is matched here in code.
            var searchSpec = new HostDatastoreBrowserSearchSpec();
            var results = GetDatastoreBrowserSearchResultsWithRetry(datastoreMor, vmwareDirectory, searchSpec);

            // A trailing slash is stripped before matching. For example, "disks/" is compared as
            // "disks", which lets callers pass folder names with or without the slash.
            if (filename.EndsWith("/"))
            {
                filename = filename.TrimEnd('/');
            }

            bool result;
            // Null or empty results, including a directory not found, give false regardless of the
            // requested name.
            if (IsHostDatastoreBrowserSearchResultsEmpty(results))
            {
                result = false;
            }
            else if (filename == "*")
            {
                // The literal "*" is the only wildcard recognised. It is true when the listing has
                // at least one entry.
                result = results.file.Length != 0;
            }
            else
            {
                // Any other name must equal an entry's path exactly, with case-sensitive ordinal
                // comparison. No pattern matching is applied, so "vm*.vmdk" only matches an entry
                // literally named that.
                result = results.file.Any(fileInfo => fileInfo.path.Equals(filename));
            }

            s_logger.Info("Returning {0}", result);

            return result;
        }

        private HostDatastoreBrowserSearchResults GetDatastoreBrowserSearchResultsWithRetry(ManagedObjectReference datastoreMor, string vmwareDirectory, HostDatastoreBrowserSearchSpec searchSpec)
        {
            // Both retry settings are read per call from the tweaks repository and cast to int
            // before being handed to the retry helper.
            int numOfRetries = (int)m_tweaksRepository.SearchDatastoreMaxRetries;
            int retryIntervalInMs = (int)m_tweaksRepository.SearchDatastoreRetryIntervalInMs;
            // TimeoutException and VMBasicsFileNotFoundException are passed as the exception types
            // the retry helper ignores. Each attempt re-enters the search concurrency limiter
            // separately.
            return RetryFuncWithIgnoredExceptions(() => GetDatastoreBrowserSearchResults(datastoreMor, vmwareDirectory, searchSpec), new[] { typeof(TimeoutException), typeof(VMBasicsFileNotFoundException) }, numOfRetries, retryIntervalInMs);
        }

        private HostDatastoreBrowserSearchResults GetDatastoreBrowserSearchResults(ManagedObjectReference datastoreMor, string vmwareDirectory, HostDatastoreBrowserSearchSpec searchSpec)
        {
            // Limits how many datastore searches run at once. The slot is held for the whole
            // browser lookup, search task and result read, and is released on every exit path.
            using (m_searchDatastoreConcurrencyLimiter.EnterLimitedZone())
            {
                try
                {
                    // The search is issued against the datastore's browser object, not the
                    // datastore itself, so that reference is fetched first.
                    ManagedObjectReference datastoreBrowserMor = m_basicsConnector.GetMoRefProp(datastoreMor, "browser");

                    // The datastore's name and the directory are combined into the full datastore
                    // path that the search task expects.
                    string fullPathName = GetDiskFullFileName(GetDatastoreName(datastoreMor), vmwareDirectory);
                    ManagedObjectReference taskMor = m_basicsConnector.SearchDatastoreTask(searchSpec, datastoreBrowserMor, fullPathName);

                    var taskInfo = m_basicsConnector.GetDynamicProperty<TaskInfo>(taskMor, "info");

                    // The task result is cast to search results. A null result passes through as
                    // null, which SearchDatastore then treats as empty.
                    return (HostDatastoreBrowserSearchResults)taskInfo.result;
                }

                catch (VMwareFaultException ex)
                {
                    // A VMware fault is first translated by HandleVMwareFault. Only a translated
                    // file-not-found becomes a null result; any other exception it throws leaves
                    // this method.
                    try
                    {
                        HandleVMwareFault("got vmware fault", ex);
                    }
                    catch (VMBasicsFileNotFoundException)
                    {
                        s_logger.Info("file or folder {0} Not found ", vmwareDirectory);
                        return null;
                    }
                }
                catch (Exception e)
                {
                    Error(e, "Failed in GetDatastoreBrowserSearchResults");
                }
                // Also reached when Error returns without throwing, so null here can mean either
                // not found or a handled failure.
                return null;
            }
        }

    }
}
