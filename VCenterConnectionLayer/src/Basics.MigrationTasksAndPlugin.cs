/*
 * Wraps vCenter operations for migration and plugin support on top of m_basicsConnector: reading
 * changed disk regions through a temporary snapshot, moving VMs between hosts and datastores,
 * rebooting or shutting down hosts, changing VM memory, running a local batch file, finding hosts
 * by name, driving custom vCenter tasks, updating resource pools, registering the extension and
 * removing alarms. Most public methods log through s_logger, make one or a few connector calls,
 * and send VMwareFaultException to HandleVMwareFault and other exceptions to Error. The task
 * methods write every description under c_taskDescrKey. A task moves through CreateTask, RunTask,
 * UpdateTaskProgress and CompleteTask or CancelTask, each using the task reference from
 * CreateTask's TaskInfo. Migration and relocation timeouts come from m_tweaksRepository.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Web;
using Vim25Api;
using Ixdavan.Infra;
using Ixdavan.Infra.Communication;
using Ixdavan.Infra.Diagnostics;
using Ixdavan.Infra.Extensions;
using Ixdavan.Infra.Log;

namespace VCenterConnectionLayer
{
    public partial class Basics: IBasics, IStorageBasics, IFileGuestOsBasics, IProcessGuestOsBasics, IVCStatisticsFetcher
    {
        /// <summary>
        /// Gets active regions for disks.
        /// </summary>
        public Dictionary<int, DiskChangeInfo> GetVmActiveRegions(ManagedObjectReference vmMor)
        {
            // Assigned only after every disk has been queried, so any earlier failure leaves the
            // result null.
            Dictionary<int, DiskChangeInfo> changedRegions = null;
            // Non-null only while the temporary snapshot exists, so the catch block knows whether
            // it still has to remove it.
            ManagedObjectReference snapMor = null;
            // Starts as true so that a failure before the VM config is read does not make the
            // catch block turn change tracking off on a VM whose original state is unknown.
            bool changeTrackingEnabled = true;
            try
            {
                // look for hints that cbt is supported
                VirtualMachineCapability cap = m_basicsConnector.GetDynamicProperty<VirtualMachineCapability>(vmMor, "capability");
                // A missing capability value counts as unsupported, and it is reported through
                // Error before anything on the VM is changed.
                bool changeTrackingSupported = cap.changeTrackingSupported.HasValue ? cap.changeTrackingSupported.Value : false;
                if (!changeTrackingSupported)
                    Error("CBT not supported on this machine");

                // check change tracking on VM
                VirtualMachineConfigInfo conf = m_basicsConnector.GetDynamicProperty<VirtualMachineConfigInfo>(vmMor, "config");
                // Records the VM's original tracking state; false means tracking is switched on
                // now and switched off again later, both on success and in the catch block.
                changeTrackingEnabled = conf.changeTrackingEnabled.HasValue ? conf.changeTrackingEnabled.Value : false;
                if (!changeTrackingEnabled)
                {
                    // Only changeTrackingEnabled is set in the spec, so the reconfiguration leaves
                    // every other VM setting as it is.
                    VirtualMachineConfigSpec spec = new VirtualMachineConfigSpec();
                    spec.changeTrackingEnabled = true;
                    m_basicsConnector.ReconfigVM_Task(vmMor, spec);
                }

                // create temporary snapshot
                m_basicsConnector.CreateSnapshot_Task(vmMor, "temporary snapshot", null, false, false, Timeout.Infinite);

                // get snapshot (wait for snapshot to be created!!)
                VirtualMachineSnapshotInfo snapshotInfo = m_basicsConnector.GetDynamicProperty<VirtualMachineSnapshotInfo>(vmMor, "snapshot");
                // The snapshot just created is the VM's current snapshot, so it is read back from
                // the snapshot property right after creation.
                snapMor = snapshotInfo.currentSnapshot;
                VirtualMachineConfigInfo snapConf = m_basicsConnector.GetDynamicProperty<VirtualMachineConfigInfo>(snapMor, "config");
                VirtualHardware hardware = snapConf.hardware;

                // Disks are picked by exact runtime type name, so only devices whose class is
                // VirtualDisk itself are queried; the keys are the device keys from the snapshot's
                // hardware.
                IEnumerable<int> diksKeys = hardware.device.Where(dev => dev.GetType().Name.Equals("VirtualDisk")).Select(dev => dev.key);
                // Each disk key maps to the areas reported for the whole disk: start offset 0 and
                // change id "*" ask for all allocated areas rather than changes since an earlier
                // id. Disks with keys 2000 and 2001 give a two-entry result.
                changedRegions = diksKeys.ToDictionary(devKey => devKey, devKey => m_basicsConnector.QueryChangedDiskAreas(vmMor, snapMor, devKey, 0, "*"));

                // delete snapshot
                m_basicsConnector.RemoveSnapshot_Task(snapMor);
                // Cleared so that a failure in the following reconfiguration does not make the
                // catch block remove a snapshot that is already deleted.
                snapMor = null;

                // disable change tracking
                if (!changeTrackingEnabled)
                {
                    // Restores the original state; skipped when tracking was already on before
                    // this call.
                    VirtualMachineConfigSpec spec = new VirtualMachineConfigSpec();
                    spec.changeTrackingEnabled = false;
                    m_basicsConnector.ReconfigVM_Task(vmMor, spec);
                }
            }
            catch (Exception e)
            {
                // On failure the temporary snapshot is removed and change tracking is restored
                // where possible. The method then returns null unless Error throws.
                if (snapMor != null)
                {
                    try { m_basicsConnector.RemoveSnapshot_Task(snapMor); }
                    catch (Exception ex) { s_logger.Warn(ex, "Failed to remove temporary snapshot"); }
                }
                // True only when the config was read and tracking was found off; tracking may
                // already have been switched on, so it is switched off again here.
                if (!changeTrackingEnabled)
                {
                    try { m_basicsConnector.ReconfigVM_Task(vmMor, new VirtualMachineConfigSpec { changeTrackingEnabled = false }); }
                    catch (Exception ex) { s_logger.Warn(ex, "Failed to restore change tracking state"); }
                }
                // Only the exception message reaches Error; cleanup failures above are logged as
                // warnings and do not replace it.
                Error("Failed to get changed disk areas. Error={0}", e.Message);
            }

            return changedRegions;
        }

        /// <summary>
        /// Migrate VM
        /// </summary>
        public void MigrateVM(ManagedObjectReference vmMor, ManagedObjectReference hostMor, ManagedObjectReference resourcePool)
        {
            // Pool text for log messages only; a null pool is passed to the connector as is and
            // shows as empty text in the messages.
            string resourcePoolString = resourcePool?.Value;
            try
            {
                // The tweak is cast to int and used as the wait in milliseconds for the migration
                // task.
                m_basicsConnector.MigrateVM_Task(vmMor, hostMor, resourcePool, (int)m_tweaksRepository.MigretVMTimeoutInMs);                
            }
            catch (VMwareFaultException vEx)
            {
                // VMware faults take their own handling path; the message names the VM, the target
                // host and the pool.
                HandleVMwareFault("Failed to migrate VM " + vmMor.Value + " to " + hostMor.Value + ", resourcePool " + resourcePoolString, vEx);
            }
            catch (Exception e)
            {
                Error(e, "Failed to migrate VM {0} to {1}, resourcePool {2}", vmMor.Value, hostMor.Value, resourcePoolString);
            }

            s_logger.Info("Succeeded to migrate VM {0} to {1}, resourcePool {2}", vmMor.Value, hostMor.Value, resourcePoolString);
        }

        /// <summary>
        /// Moves chosen disks of a VM to given datastores in one relocation task: each disk path is
        /// resolved to its device key in the VM's current config, paired with its target datastore
        /// in a disk locator, and the whole list goes to RelocateVM_Task with a timeout that grows
        /// with the number of disks. reportStatusSettings is passed straight to the connector.
        /// </summary>
        public void RelocateVolumes(
            ManagedObjectReference vmMor,
            Dictionary<string, ManagedObjectReference> diskFullPathToDatastoreMoref,
            BasicsReportTaskStatusSettings reportStatusSettings = null)
        {
            // The string form of the map is built before the try so that the first log line and
            // both failure messages can show it.
            Dictionary<string, string> diskFullPathToDatastoreMorefStr = diskFullPathToDatastoreMoref.ToDictionary(
                d => d.Key,
                d => d.Value.Value);

            s_logger.Info("{0}: {1}", nameof(diskFullPathToDatastoreMoref), diskFullPathToDatastoreMorefStr.DictionaryAsString());
            try
            {
                VirtualMachineConfigInfo vmConfInfo = GetVmConfigInfo(vmMor);
                var relocateSpec = new VirtualMachineRelocateSpec();
                var diskLocators = new List<VirtualMachineRelocateSpecDiskLocator>();
                var disksSizesInKb = new List<long>();

                foreach (var diskFullPath in diskFullPathToDatastoreMoref.Keys)
                {
                    ManagedObjectReference datastoreMor = diskFullPathToDatastoreMoref[diskFullPath];
                    // Looks the disk up by full path in the config read above; its key identifies
                    // the disk inside the locator.
                    VirtualDisk disk = BasicsDisksHelpers.FindDisk(vmConfInfo, diskFullPath);
                    var diskId = disk.key;

                    var diskLocator = new VirtualMachineRelocateSpecDiskLocator
                    {
                        datastore = datastoreMor,
                        diskId = diskId
                    };

                    diskLocators.Add(diskLocator);
                    disksSizesInKb.Add(disk.capacityInKB);
                }

                relocateSpec.disk = diskLocators.ToArray();
                var relocateVolumeTimeoutInSec = (int)m_tweaksRepository.RelocateVolumeTimeoutInSec;
                var numOfDisks = diskFullPathToDatastoreMoref.Count;
                // Per-disk tweak times disk count, in milliseconds: 600 s and 3 disks give
                // 1,800,000 ms. This is plain int arithmetic, so a large product may not fit in an
                // int.
                var relocateVolumeTimeoutInMs = relocateVolumeTimeoutInSec * numOfDisks * 1000;
                // Any value below -1 is replaced by int.MaxValue - 1; -1 itself is kept, and 0
                // stays 0.
                if (relocateVolumeTimeoutInMs < -1)
                {
                    // -1 invokes VIM default timeout
                    relocateVolumeTimeoutInMs = int.MaxValue - 1;
                }
                
                // "c" is the constant TimeSpan format, so 1,800,000 ms is logged as 00:30:00.
                var formatedTimeOut = TimeSpan.FromMilliseconds(relocateVolumeTimeoutInMs).ToString("c");
                s_logger.Info($"t_RelocateVolumeTimeoutInSec value: {relocateVolumeTimeoutInSec}. Multiplying by {diskFullPathToDatastoreMoref.Count} disks, in minutes: {formatedTimeOut}");

                ManagedObjectReference relocateVolumeTask = m_basicsConnector.RelocateVM_Task(
                    vmMor,
                    relocateSpec,
                    relocateVolumeTimeoutInMs,
                    reportStatusSettings);
            }
            catch (VMwareFaultException vEx)
            {
                HandleVMwareFault(
                    "Failed to relocate VM " + vmMor.Value + ": " + diskFullPathToDatastoreMorefStr.DictionaryAsString() + " ",
                    vEx);
            }
            catch (Exception e)
            {
                Error(
                    e,
                    "Failed to relocate VM {0}: {1}",
                    vmMor.Value,
                    diskFullPathToDatastoreMorefStr.DictionaryAsString());
            }

            s_logger.Info("Succeeded to relocate VM {0} {1}", vmMor.Value, diskFullPathToDatastoreMorefStr.DictionaryAsString());
        }


        /// <summary>
        /// Sums a per-disk timeout in milliseconds for the given disk sizes in KB; each disk gets
        /// the larger of its size divided by the rate tweak and the minimum time tweak. Checked
        /// arithmetic sends any overflow to the cap of int.MaxValue - 1, and an empty list gives 0.
        /// </summary>
        private int CalculateTimeout(List<long> disksSizesInKb)
        {
            var timeoutInMilliSecs = 0;
            try
            {
                var relocateVolumeTimeoutInSec = checked ((int)m_tweaksRepository.RelocateVolumeTimeoutInSec);
                var relocateVolumeKbPerSecondRate = (int)m_tweaksRepository.RelocateVolumeKbPerSecondRate;
                // Minimum per-disk time in milliseconds; checked so that a huge tweak lands in the
                // overflow path.
                var relocateVolumeMinTimeFrameInMilliseconds = checked (relocateVolumeTimeoutInSec * 1000);

                s_logger.Info($"Tweak (RelocateVolumeTimeoutInSec): {relocateVolumeMinTimeFrameInMilliseconds}; Number of disks:{disksSizesInKb.Count}");
                foreach (var diskSize in disksSizesInKb)
                {
                    // Integer division truncates: 10,485,760 KB at 10,240 KB/s gives 1,024 s, that
                    // is 1,024,000 ms, which beats a 600,000 ms minimum. A rate of 0 throws
                    // DivideByZeroException, which the catch below does not handle.
                    var minTimeoutPerDiskInMilliSec = (diskSize / relocateVolumeKbPerSecondRate) * 1000;
                    timeoutInMilliSecs = checked (timeoutInMilliSecs +
                                                  checked((int)Math.Max(minTimeoutPerDiskInMilliSec, relocateVolumeMinTimeFrameInMilliseconds)));
                }
            }
            catch (OverflowException oe)
            {
                // Same cap that RelocateVolumes uses for an out-of-range timeout.
                int maxInt = int.MaxValue - 1;

                s_logger.Warn(oe, $"Calulated timeout is too big, will use: {maxInt}");
                return maxInt;
            }

            return timeoutInMilliSecs;
        }

        /// <summary>
        /// Logs a millisecond timeout split into days, hours, minutes, seconds and milliseconds;
        /// 90,061,001 ms is shown as Days:01; Hours:01; Minutes:01;Seconds:01.001.
        /// </summary>
        private void DisplayTimeoutInDays(double timeoutInMilliseconds)
        {
           
            TimeSpan timeSpan = TimeSpan.FromMilliseconds(timeoutInMilliseconds);
            var displayTimeOut = String.Format("Days:{0:00}; Hours:{1:00}; Minutes:{2:00};Seconds:{3:00}.{4:000}",
                timeSpan.Days,
                timeSpan.Hours,
                timeSpan.Minutes,
                timeSpan.Seconds,
                timeSpan.Milliseconds);

            s_logger.Info($"Action will wait for: {displayTimeOut}");
        }

        /// <summary>
        /// Migrate VM to Datastore
        /// </summary>
        public void RelocateVM(ManagedObjectReference vmMor, ManagedObjectReference datastoreMor, int timeoutInMilliseconds = Timeout.Infinite)
        {
            try
            {
                // A spec with only a datastore moves the VM's files to that datastore as a whole;
                // no per-disk locators are given.
                VirtualMachineRelocateSpec relocateSpec = new VirtualMachineRelocateSpec()
                {
                    datastore = datastoreMor
                };
                // The caller's timeout is passed through unchanged; the default Timeout.Infinite
                // is -1.
                m_basicsConnector.RelocateVM_Task(vmMor, relocateSpec, timeoutInMilliseconds);
            }
            catch (VMwareFaultException vEx)
            {
                HandleVMwareFault("Failed to relocate VM " + vmMor.Value + " to " + datastoreMor.Value, vEx);
            }
            catch (Exception e)
            {
                Error(e, "Failed to relocate VM {0} to {1}", vmMor.Value, datastoreMor.Value);
            }

            s_logger.Info("Succeeded to relocate VM {0} to {1}", vmMor.Value, datastoreMor.Value);
        }

        public void RebootHost(ManagedObjectReference hostMor, bool force)
        {
            try
            {
                s_logger.Info("Try to reboot host {0} force {1}", hostMor.Value, force);
                // force is passed unchanged to the host reboot task.
                m_basicsConnector.RebootHost_Task(hostMor, force);
            }
            catch (VMwareFaultException vEx)
            {
                HandleVMwareFault("Failed to reboot host " + hostMor.Value, vEx);
            }
            catch (Exception e)
            {
                Error(e, "Failed to reboot host {0}", hostMor.Value);
            }

            s_logger.Info("Succeeded to reboot host {0}", hostMor.Value);
        }

        public void ShutdownHost(ManagedObjectReference hostMor, bool force)
        {
            try
            {
                s_logger.Info("Try to shutdown host {0} force {1}", hostMor.Value, force);
                // Same pattern as RebootHost, using the shutdown task and the same force flag.
                m_basicsConnector.ShutdownHost_Task(hostMor, force);
            }
            catch (VMwareFaultException vEx)
            {
                HandleVMwareFault("Failed to shutdown host " + hostMor.Value, vEx);
            }
            catch (Exception e)
            {
                Error(e, "Failed to shutdown host {0}", hostMor.Value);
            }

            s_logger.Info("Succeeded to shutdown host {0}", hostMor.Value);
        }

        /// <summary>
        /// Set VM Memory
        /// </summary>
        public void SetVMMemoryCapacityMB(ManagedObjectReference vmMor, long memoryInMB)
        {
            // Only memoryMB is set, so the applied spec changes the memory size alone.
            VirtualMachineConfigSpec spec = new VirtualMachineConfigSpec();
            spec.memoryMB = memoryInMB;
            s_logger.Info("Setting memory capacity of VM {0} to {1}", vmMor.Value, memoryInMB);
            ApplyConfigSpec(vmMor, spec);
        }

        /// <summary>
        /// Reserve memory mor VM in MBs. vmMor is VM ManagedObjectReference
        /// resevedMBs = 0 removes resrvation
        /// </summary>
        public void ReserveMemoryForVM(ManagedObjectReference vmMor, long resevedMBs)
        {
            // The reservation and the lock-to-max flag are sent together; the flag always comes
            // from the tweak, so every call also rewrites it.
            VirtualMachineConfigSpec spec = new VirtualMachineConfigSpec()
            {
                memoryAllocation = new ResourceAllocationInfo()
                {
                    reservation = resevedMBs
                },
                memoryReservationLockedToMax = Tweaks.Get<ZTweaksRepository>().MemoryReservationLockedToMax.Value
            };

            s_logger.Info("reserving {0} MB of memory for VM {1}", resevedMBs, vmMor.Value);
            ApplyConfigSpec(vmMor, spec);
        }

        /// <summary>
        /// Run external batch file
        /// </summary>
        public void RunBatch(string batchFileName, string[] batchParams)
        {
            // Arguments are joined into one command line, each followed by a space;
            // UseShellExecute is off so that both output streams can be redirected and read.
            ProcessStartInfo processInfo = new ProcessStartInfo();
            processInfo.FileName = batchFileName;
            string arguments = "";
            foreach (string arg in batchParams)
            {
                s_logger.Info("batch argument {0}", arg);
                // An argument is quoted when it contains a space, a parenthesis or one of & | < >
                // ^ "; other arguments are appended as they are.
                if (arg.Contains(" ") || arg.Contains("(") || arg.Contains(")") || arg.IndexOfAny(new[] { '&', '|', '<', '>', '^', '"' }) >= 0)
                {
                    // Inner quotes are doubled inside the added quotes, so the argument a "b"
                    // becomes "a ""b""" followed by a space.
                    arguments = arguments + "\"" + arg.Replace("\"", "\"\"") + "\" ";
                }
                else
                {
                    arguments = arguments + arg + " ";
                }
            }
            s_logger.Info("running batch " + processInfo.FileName + " arguments=" + arguments);
            processInfo.Arguments = arguments;
            processInfo.WindowStyle = ProcessWindowStyle.Hidden;
            processInfo.UseShellExecute = false;
            processInfo.RedirectStandardOutput = true;
            processInfo.RedirectStandardError = true;
            Process process = new Process();
            process.StartInfo = processInfo;
            process.EnableRaisingEvents = true;
            try
            {
                process.Start();
                // Stderr is drained in the background while stdout is read, so neither pipe
                // buffer can fill up and block the child.
                var errorReader = process.StandardError.ReadToEndAsync();
                // Reads stdout to its end on this thread; this returns once the child closes the
                // stream.
                string output = process.StandardOutput.ReadToEnd();
                // Blocks until stderr has been read to its end.
                string error = errorReader.Result;
                // Called after both streams are drained, so the exit code is available below.
                process.WaitForExit();

                s_logger.Info("*******************************************************************");
                s_logger.Info("Batch standard output                                             *");
                s_logger.Info("*******************************************************************");
                s_logger.Info(output);
                s_logger.Info("*******************************************************************");
                s_logger.Info("Batch standard error                                              *");
                s_logger.Info("*******************************************************************");
                s_logger.Info(error);

                // Output is logged before the exit code is checked, so a failing batch still
                // leaves its output in the log.
                if (process.ExitCode != 0)
                {
                    Error("Batch execution completed with error " + process.ExitCode);
                }
            }
            catch (Exception e)
            {
                // Start failures, read failures and anything else thrown inside the try end here,
                // keeping only the message.
                Error("Batch file execution failed, error=" + e.Message);
            }
        }

        /// <summary>
        /// Get host moref by name
        /// </summary>
        public ManagedObjectReference GetHostMor(string dcName, string hostName)
        {
            // retrieve datacenter
            ManagedObjectReference dcmor = m_basicsConnector.GetDecendentMoRef(null, "Datacenter", dcName);
            // A missing datacenter gives null rather than an exception, so callers must check the
            // result.
            if (dcmor == null)
            {
                s_logger.Info("GetHostMor failed to get datacenter mor");
                return null;
            }
            return GetHostMor(dcmor, hostName);
        }

        /// <summary>
        /// Get host moref by name
        /// </summary>
        public ManagedObjectReference GetHostMor(ManagedObjectReference dcmor, string hostName)
        {
            // retrieve host folder for this datacenter
            ManagedObjectReference compResMor =  m_basicsConnector.GetMoRefProp(dcmor, "hostFolder");
            // A missing host folder also gives null.
            if (compResMor == null)
            {
                s_logger.Info("GetHostMor failed to get compute resource mor");
                return null;
            }

            // Searches below this datacenter's host folder, so only hosts of this datacenter are
            // found by name.
            return m_basicsConnector.GetDecendentMoRef(compResMor, "HostSystem", hostName);
        }

        /// <summary>
        /// Create Task
        /// <param name="taskDescription">task description. null will not be displayed in the task list in vCenter</param>                
        /// </summary>
        public TaskInfo CreateTask(string taskType, ManagedObjectReference vcenterObject, string taskDescription = "")
        {
            TaskInfo taskInfo;

            try
            {
                // The returned TaskInfo holds the task reference that the other task methods take.
                taskInfo = m_basicsConnector.CreateTask(vcenterObject, taskType, null, true, null);
                s_logger.Info("Creating task {0} of type {1} with description = '{2}'", 
                    taskInfo.task.Value, taskType, taskDescription);
                
                // The default empty description, like null, skips setting a description; a
                // non-empty one is stored under c_taskDescrKey.
                if (!string.IsNullOrEmpty(taskDescription))
                {
                    m_basicsConnector.SetTaskDescription(taskInfo.task, new LocalizableMessage()
                    {
                        message = taskDescription,
                        key = c_taskDescrKey
                    });
                }

                return taskInfo;
            }
            catch (Exception e)
            {
                Error(e, "Failed to create task type " + taskType);
            }

            // Reached only when Error returns after a failure.
            return null;
        }

        /// <summary>
        /// Cancel Task
        /// </summary>
        public void CancelTask(ManagedObjectReference task)
        {
            try
            {
                s_logger.Info("Cancelling task {0}", task.Value);
                // A failure goes to Error without the task id in the message.
                m_basicsConnector.CancelTask(task);
            }
            catch (Exception e)
            {
                Error(e, "Failed to cancel task");
            }
        }

        /// <summary>
        /// Run Task
        /// </summary>
        public void RunTask(ManagedObjectReference task)
        {
            try
            {
                s_logger.Info("Change task {0} state into {1}", task.Value, TaskInfoState.running);
                // Moves the task to running with no result and no fault.
                m_basicsConnector.SetTaskState(task, TaskInfoState.running, null, null);
            }
            catch (Exception e)
            {
                Error(e, "Failed to run task");
            }
        }

        /// <summary>
        /// Complete Task
        /// </summary>
        public void CompleteTask(ManagedObjectReference task, bool success)
        {
            s_logger.Info("Completing task {0}, success = {1}", task.Value, success);
            // Any false success finishes the task in the error state.
            TaskInfoState status = success ? TaskInfoState.success : TaskInfoState.error;

            try
            {
                // Update task description once more before the task is finalized.
                LocalizableMessage taskDescription = GetTaskDescription(task);
                // The current description is written back unchanged before the state change; when
                // the task has none, nothing is written.
                if (taskDescription != null)
                {
                    m_basicsConnector.SetTaskDescription(task, taskDescription);
                }

                // A failed task gets a generic config fault with reason "Error" attached; a
                // successful one gets no fault.
                LocalizedMethodFault fault = success
                    ? null
                    : new LocalizedMethodFault()
                    {
                        fault = new GenericVmConfigFault()
                        {
                            reason = "Error"
                        }
                    };
                m_basicsConnector.SetTaskState(task, status, null, fault);
            }
            catch (Exception e)
            {
                // The exception is passed both as the cause and as an extra format argument.
                Error(e, "Failed to complete task", e);
            }
        }

        /// <summary>
        ///  Update task progress
        /// </summary>        
        public void UpdateTaskProgress(ManagedObjectReference task, int percentageDone, string description)
        {
            s_logger.Info("Updating progress of task {0} to {1}, description = '{2}'", task.Value, percentageDone, description);

            // update VC progress
            try
            {
                // percentageDone is passed as given; no range check is made here.
                m_basicsConnector.UpdateProgress(task, percentageDone);
            }
            catch (Exception e)
            {
                // A progress failure goes to Error; if Error returns, the description update below
                // still runs.
                Error(e, "Failed to update task " + task.Value);
            }

            // update VC task description
            LocalizableMessage newTaskDescription = new LocalizableMessage() {key = c_taskDescrKey};
            // A non-empty description replaces the message; otherwise the task's current
            // description is reused, and when there is none a message holding only c_taskDescrKey
            // is written.
            if (!string.IsNullOrEmpty(description))
            {
                // Update task description
                newTaskDescription.message = description;
            }
            else
            {
                // Use old task description
                LocalizableMessage taskDescription = GetTaskDescription(task);
                if (taskDescription != null)
                {
                    newTaskDescription = taskDescription;
                }
            }

            try
            {
                m_basicsConnector.SetTaskDescription(task, newTaskDescription);
            }
            catch (Exception e)
            {
                Error(e, "Failed to set task description " + task.Value);
            }
        }

        /// <summary>
        /// Formats one allocation for logging, such as reservation=1024, limit=-1,
        /// shares=4000:normal, with unset nullable values shown as empty text; it reads
        /// info.shares, so shares must be set.
        /// </summary>
        private static string ResourceAllocationToString(ResourceAllocationInfo info)
        {
            return string.Format("info: reservation={0}, expandableReservation={1}, limit={2}, overheadLimit={3}, shares={4}:{5}",
                info.reservation, 
                info.expandableReservation, 
                info.limit, 
                info.overheadLimit, 
                info.shares.shares, 
                info.shares.level.ToString());
        }

        /// <summary>
        /// Update resource pool configuration
        /// </summary>
        public void UpdateConfig(
            ManagedObjectReference rpMor, 
            string rpNewName, 
            ResourceConfigSpec rpConfig)
        {
            // Stays "null" in the log when no config is given; when one is given, both its CPU and
            // memory allocations are formatted.
            var newConfigInfoStr = "null";

            if (rpConfig != null)
            {
                newConfigInfoStr = string.Format(
                    "cpu - {0}, mem - {1}",
                    ResourceAllocationToString(rpConfig.cpuAllocation),
                    ResourceAllocationToString(rpConfig.memoryAllocation));
            }

            s_logger.Info("Updating configuration of resource pool {0}: name {1} config {2}", 
                rpMor.Value,
                rpNewName ?? "null", 
                newConfigInfoStr);

            try
            {
                // Name and config are passed through unchanged, nulls included.
                m_basicsConnector.VimUpdateConfig(rpMor, rpNewName, rpConfig);
            }
                catch (Exception e)
            {
                Error(e, "Failed to update configuration of resource pool {0}", rpMor.Value);
            }
        }

        /// <summary>
        /// Get Task description
        /// </summary>
        public LocalizableMessage GetTaskDescription(ManagedObjectReference task)
        {
            // Returns the description from the task's info, which may be null.
            TaskInfo taskInfo = GetTaskInfo(task);
            return taskInfo.description;
        }

        public TaskInfo GetTaskInfo(ManagedObjectReference task)
        {
            try
            {
                // The whole TaskInfo is fetched through the property named info.
                return m_basicsConnector.GetDynamicProperty<TaskInfo>(task, "info");
            }
            catch (Exception e)
            {
                Error(e, "Failed to get task info");
            }

            // Returned only when Error returns after a failed read.
            return null;
        }
        
        
        /// <summary>
        /// Creates <see cref="Vim25Api.ExtensionServerInfo"/> from ZALROLIN info.
        /// </summary>
        /// <param name="extUrl">The extension server URL</param>
        /// <param name="zalrolinHttpsCertificateThumbprint">The thumbprint of the ZALROLIN HTTPS certificate</param>
        private Vim25Api.ExtensionServerInfo CreateExtensionServerInfo(
            string extUrl, string zalrolinHttpsCertificateThumbprint)
        {
            const string ixdavanCompanyName = "Ixdavan, Inc.";
            const string ixdavanAdminEmail = "admin@vendor.example";

            // Server entry for the extension: URL and certificate thumbprint from the caller,
            // label and summary keys and type from class constants.
            var extServerInfo = new ExtensionServerInfo
            {
                url = extUrl,
                description = new Description {label = c_pluginServerLabel, summary = c_pluginServerSummary},
                company = ixdavanCompanyName,
                serverThumbprint = zalrolinHttpsCertificateThumbprint,
                type = c_pluginServerType,
                adminEmail = new[] { ixdavanAdminEmail }
            };

            return extServerInfo;
        }

        /// <summary>
        /// Registers to vSphere all plugin's tasks and ensents with all their privileges.
        /// </summary>
        /// <param name="extUrl">The extension server URL</param>
        /// <param name="taskIds">The IDs of the tasks to be registered in vSphere.</param>
        /// <param name="zalrolinHttpsCertificateThumbprint">The thumbprint of the ZALROLIN HTTPS certificate</param>
        /// <param name="taskResources">/// Several languages can be defined here </param>
        /// <param name="eventIds">The IDs of the events to be registered in vSphere.</param>
        /// <param name="eventResources">/// Several languages can be defined here </param>
        /// <param name="privGroupAndIds">The group name and IDs of the privileges to be added in vSphere roles</param>
        /// <param name="privResources">/// Several languages can be defined here </param>
        /// <param name="ixdavanVersion">The plugin version, will be displayed in vCenter's task,events,privilege descriptions</param>
        public void RegisterPlugin(IEnumerable<string> taskIds, IEnumerable<KeyValuePair<string, string>> taskResources,
                                   IEnumerable<string> eventIds, IEnumerable<KeyValuePair<string, string>> eventResources,
                                   IEnumerable<Tuple<string, string>> privGroupAndIds,
                                   IEnumerable<KeyValuePair<string, string>> privResources,
                                   Ixdavan.Zalrolin.Common.IxdavanVersion ixdavanVersion,
                                   string extUrl = null, string zalrolinHttpsCertificateThumbprint = null)
        {
            const string ixdavanCompanyName = "Ixdavan, Inc.";
            // The version text shown in vCenter comes from the version object's ToString.
            var pluginVersion = ixdavanVersion.ToString();
            var pluginDescription = new Description() { label = c_pluginLabel, summary = c_pluginSummary };
            var extension = new Extension
            {
                description = pluginDescription,
                key = c_pluginKey,
                version = pluginVersion,       
                subjectName = "blank"
            };

            // A server entry is added only when both the URL and the thumbprint are non-empty;
            // otherwise the extension is registered without servers.
            if (string.IsNullOrEmpty(extUrl) == false && string.IsNullOrEmpty(zalrolinHttpsCertificateThumbprint) == false)
            {
                extension.server = new[] {CreateExtensionServerInfo(extUrl, zalrolinHttpsCertificateThumbprint)};
            }

            // The heartbeat is stamped with the current UTC time at registration.
            extension.lastHeartbeatTime = DateTime.UtcNow;            
            extension.company = ixdavanCompanyName;

            // The label and summary fields above hold resource keys; this English extension module
            // maps them to the plugin name and description text.
            var generalRscInfo = new ExtensionResourceInfo
            {
                locale = "en",
                module = "extension",
                data = new []{new KeyValue() { key = c_pluginLabel, value = c_pluginName },
                              new KeyValue() { key = c_pluginSummary, value = c_pluginDescription},
                              new KeyValue() { key = c_pluginServerLabel, value = c_pluginName},
                              new KeyValue() { key = c_pluginServerSummary, value = c_pluginDescription}}                
            };

            // Task, event and privilege texts come from the caller's key-value pairs, one English
            // module each; each input sequence is enumerated once here.
            var tasksRscInfo = new ExtensionResourceInfo
            {
                locale = "en",
                module = "task",
                data = taskResources.Select(pair => new KeyValue() {key = pair.Key, value = pair.Value}).ToArray()
            };
            
            var eventsRscInfo = new ExtensionResourceInfo
            {
                locale = "en",
                module = "event",
                data = eventResources.Select(pair => new KeyValue() {key = pair.Key, value = pair.Value}).ToArray()
            };
            
            var privRscInfo = new ExtensionResourceInfo
            {
                locale = "en",
                module = "auth",
                data = privResources.Select(pair => new KeyValue() {key = pair.Key, value = pair.Value}).ToArray()
            };


            // All four resource modules are registered together in one list.
            extension.resourceList = new[] {generalRscInfo, tasksRscInfo, eventsRscInfo, privRscInfo};
            // Each id becomes one type entry; ids and resource keys are not cross-checked here.
            extension.taskList = taskIds.Select(tId => new ExtensionTaskTypeInfo() { taskID = tId }).ToArray();
            extension.eventList = eventIds.Select(eId => new ExtensionEventTypeInfo() { eventID = eId }).ToArray();
            // Item1 is the privilege group name and Item2 the privilege id.
            extension.privilegeList = privGroupAndIds.Select(
                pId => new ExtensionPrivilegeInfo() {privGroupName = pId.Item1, privID = pId.Item2}).ToArray();

            // Managed entity info for virtual machines is added only when
            // IsApiVersionGreaterThan5X returns true.
            if (IsApiVersionGreaterThan5X())
            {
                extension.managedEntityInfo = new ExtManagedEntityInfo[]
                {
                    new ExtManagedEntityInfo()
                    {
                        type = c_entityVirtualMachineType,
                        description = "This is a Ixdavan managed virtual machine"
                    } 
                };
            }
            // Registration happens once, after the whole extension object is built.
            m_basicsConnector.RegisterExtension(extension);
        }
        
        /// <summary>
        /// Removes all Ixdavan alarm definitions from vSphere.
        /// </summary>
        public void RemoveAlarms(string alarmsNamePrefix)
        {
            // prefix of alarms added of our plugin
            ManagedObjectReference[] alarms = m_basicsConnector.GetAlarms();
            // Every alarm returned by GetAlarms has its info read, one property call per alarm.
            foreach (var alarm in alarms)
            {
                var alarmInfo = m_basicsConnector.GetDynamicProperty<AlarmInfo>(alarm, "info");
                // StartsWith with a string argument is culture-sensitive and case-sensitive; an
                // empty prefix matches every alarm, so all of them would be removed.
                if (alarmInfo.name.StartsWith(alarmsNamePrefix))
                {
                    m_basicsConnector.RemoveAlarm(alarm);
                }
            }
        }
    }
}
