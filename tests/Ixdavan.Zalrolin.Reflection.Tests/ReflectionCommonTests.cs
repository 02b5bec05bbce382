using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Ixdavan.Zalrolin.Accessors.Vpg;
using Ixdavan.Zalrolin.Common.Commands;
using Ixdavan.Zalrolin.Common.Commands.ExtensionTask;
using Ixdavan.Zalrolin.Common.Commands.Record;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Framework.Tasks.InformationService;
using Ixdavan.Zalrolin.Framework.Tasks.InformationService.Filters;
using Ixdavan.Zalrolin.Reflection.ReflectionCommon;
using Xunit;

namespace Ixdavan.Zalrolin.Reflection.Tests
{
    public class ReflectionCommonTests
    {
        private static readonly SiteIdentifier s_site = new SiteIdentifier(Guid.NewGuid());

        [Fact]
        public void CachedReflections_WaiterOnOtherThreadSeesLocalReflectionOnceSet()
        {
            var cache = new CachedReflections<string>(s_site);
            Assert.False(cache.WaitForFirstReflection(false));

            string seen = null;
            Thread waiter = Start(() => seen = cache.WaitForLocalReflection(5000) ? cache.GetLocalReflection() : null);
            Assert.False(waiter.Join(100));
            Start(() => cache.SetLocalCachedReflection("local"));

            Assert.True(waiter.Join(5000));
            Assert.Equal("local", seen);
            Assert.True(cache.ContainsReflection(s_site));
            cache.RemoveReflection(s_site);
            Assert.False(cache.ContainsLocalReflection());
        }

        [Fact]
        public void LocksManager_WriterWaitsForReaderOnOtherThread_DowngradeLetsReadersIn()
        {
            var locks = new ReflectionLocksManager();
            Assert.Throws<ReflectionLocksManagerException>(() => locks.GetReaderLock(s_site));
            locks.CreateLock(s_site);

            var reader = locks.GetReaderLock(s_site);
            Thread writer = Start(() => locks.GetWriterLock(s_site).Dispose());
            Assert.False(writer.Join(200));
            reader.Dispose();
            Assert.True(writer.Join(5000));

            using (var upgraded = locks.GetUpgradeToWriterLock(s_site))
            {
                Thread otherReader = Start(() => locks.GetReaderLock(s_site).Dispose());
                Assert.False(otherReader.Join(200));
                upgraded.DowngradeFromWriterLock();
                Assert.True(otherReader.Join(5000));
            }
        }

        private static Thread Start(ThreadStart action)
        {
            var thread = new Thread(action) { IsBackground = true };
            thread.Start();
            return thread;
        }

        private class VpgStorage : IProtectionGroupStorage
        {
            public Dictionary<ProtectionGroupIdentifier, List<VMIdentifier>> Groups { get; } = new Dictionary<ProtectionGroupIdentifier, List<VMIdentifier>>();
            public List<ProtectionGroupIdentifier> GetAllProtectionGroupIdentifiers() => Groups.Keys.ToList();
            public List<VMIdentifier> GetListOfReplicatingVMs(ProtectionGroupIdentifier id) => Groups[id];
        }

        private class TaskRecords : ICommandTaskRecordsExtractor
        {
            public List<CommandTaskRecord> Records { get; } = new List<CommandTaskRecord>();
            public List<CommandTaskRecord> GetCommandTaskRecords(List<ICommandTaskRecordFilter> filters)
                => Records.Where(r => filters.All(f => f.IsMatch(r))).ToList();
        }

        private static VMIdentifier Vm(string name) => new VMIdentifier(InventoryQueryProxy.Server, name);

        private static ProtectionGroupManagementSettings Settings(params string[] vms)
            => new ProtectionGroupManagementSettings(vms.Select(v => new VMManagementSettings(Vm(v))).ToList());

        [Fact]
        public void LightFilter_ProtectedAreStoredGroupsPlusActiveCreateAndUpdateCommands()
        {
            var storage = new VpgStorage();
            storage.Groups[new ProtectionGroupIdentifier(Guid.NewGuid())] = new List<VMIdentifier> { Vm("stored") };
            var tasks = new TaskRecords();
            tasks.Records.Add(new CommandTaskRecord(new ZCommandType(ZCommand.CreateProtectionGroup), CommandTaskRecordState.Active,
                new CmdCreateProtectionGroupParameters(Settings("creating"))));
            tasks.Records.Add(new CommandTaskRecord(new ZCommandType(ZCommand.UpdateProtectionGroup), CommandTaskRecordState.Active,
                new CmdUpdateProtectionGroupParameters(Settings("updating", "stored"))));
            tasks.Records.Add(new CommandTaskRecord(new ZCommandType(ZCommand.CreateProtectionGroup), CommandTaskRecordState.Completed,
                new CmdCreateProtectionGroupParameters(Settings("finished"))));
            tasks.Records.Add(new CommandTaskRecord(new ZCommandType(ZCommand.UpdateProtectionGroup), CommandTaskRecordState.Active,
                "other parameters"));
            var filter = new LightReflectionFilter(storage, tasks);

            Assert.Equal(new[] { "creating", "stored", "updating" },
                filter.GetProtectedVms().Select(v => v.InternalVmName).OrderBy(n => n));
            Assert.Equal(new[] { Vm("creating") }, filter.GetProtectedVms(new[] { Vm("creating"), Vm("finished"), Vm("other") }));
        }
    }
}
