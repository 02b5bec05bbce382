using System;
using System.Collections.Generic;
using System.Net;
using Ixdavan.Common;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform.Jobs;
using Ixdavan.Zalrolin.Reflection.Platform;
using Ixdavan.Zalrolin.Reflection.Platform.Jobs;
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;

namespace Ixdavan.Zalrolin.Reflection.Tests
{
    public class InventoryData : IReflectionJobDataContext
    {
        public List<string> Hosts { get; } = new List<string>();
        public List<Tuple<HostIdentifier, string>> Vms { get; } = new List<Tuple<HostIdentifier, string>>();
    }

    public class InventoryContext : ReflectionJobContext<InventoryData, InventoryQueryProxy>
    {
        public InventoryContext(InventoryQueryProxy query, IPlatformReflection prevReflection)
            : base(prevReflection)
        {
            Query = query;
        }

        public override InventoryData Data { get; } = new InventoryData();
        public override InventoryQueryProxy Query { get; }
    }

    public class FetchHostsJob : ReflectionJobFetch<InventoryContext>
    {
        private string[] m_hosts;

        public FetchHostsJob(InventoryContext context) : base("fetch-hosts", context)
        {
        }

        public override string GetDescription() => "fetch hosts";

        protected override IReflectionResult Fetch()
        {
            m_hosts = Context.Query.GetHostNames();
            return ReflectionResult.OK;
        }

        protected override IReflectionResult UpdateContext()
        {
            Context.Data.Hosts.AddRange(m_hosts);
            return ReflectionResult.OK;
        }

        protected override IReflectionJob[] CalculateChildrenWhenSuccess()
        {
            var firstLevel = new List<IReflectionJob> { new RootBuilder(Context), new HostCollector(Context) };
            return new IReflectionJob[]
            {
                new ReflectionJobsOrchestrate<InventoryContext>("collect", new IReflectionJob[]
                {
                    new ReflectionJobsParallelizer<InventoryContext>("first-level", firstLevel, Context),
                    new VmCollector(Context),
                    new ReflectionJobLastKnown<InventoryContext>(Context),
                    new ReflectionJobAssociateEntities<InventoryContext>(Context),
                    new TreeJob(Context)
                }, Context)
            };
        }

        protected override IReflectionJob[] CalculateChildrenWhenFailed(IReflectionResult execResult) => new IReflectionJob[0];
    }

    public class RootBuilder : ReflectionJobBuilder<InventoryContext, InventoryEntity>
    {
        public RootBuilder(InventoryContext context) : base("root", context)
        {
        }

        public override string GetDescription() => "root folder";

        public override InventoryEntity Build()
            => new InventoryEntity(InventoryQueryProxy.Root, null, new Node("root"), PlatformEntityState.Collected, Context.TimeStamp);

        public override InventoryEntity GetEmptyEntity()
            => new InventoryEntity(InventoryQueryProxy.Root, null, new Node("root"), PlatformEntityState.EMPTY, Context.TimeStamp);

        protected override IReflectionJob[] CalculateChildrenWhenSuccess() => new IReflectionJob[0];

        protected override IReflectionJob[] CalculateChildrenWhenFailed(IReflectionResult execResult) => new IReflectionJob[0];
    }

    public class HostCollector : ReflectionJobCollector<InventoryContext, string>
    {
        public HostCollector(InventoryContext context) : base("hosts", context)
        {
        }

        public override string GetDescription() => "collect hosts";

        public override IEnumerator<string> GetEnumerator() => Context.Data.Hosts.GetEnumerator();

        protected override IPlatformEntity Collect(string host)
        {
            var id = new HostIdentifier(InventoryQueryProxy.Server, host);
            foreach (var vm in Context.Query.GetHostVms(host))
            {
                lock (Context.Data.Vms)
                {
                    Context.Data.Vms.Add(Tuple.Create(id, vm));
                }
            }

            var node = new Node(host, IPAddress.Parse("127.0.0." + (Context.Data.Hosts.IndexOf(host) + 1)));
            return new InventoryEntity(id, InventoryQueryProxy.Root, node, PlatformEntityState.Collected, Context.TimeStamp);
        }

        protected override IPlatformEntity CreateUncollectedEntity(string host, IPlatformEntityError error)
            => new InventoryEntity(new HostIdentifier(InventoryQueryProxy.Server, host), InventoryQueryProxy.Root,
                new Node(host), PlatformEntityState.EMPTY, Context.TimeStamp, error);

        protected override IReflectionJob[] CalculateChildrenWhenSuccess() => new IReflectionJob[0];

        protected override IReflectionJob[] CalculateChildrenWhenFailed(IReflectionResult execResult) => new IReflectionJob[0];
    }

    public class VmCollector : ReflectionJobCollector<InventoryContext, Tuple<HostIdentifier, string>>
    {
        public VmCollector(InventoryContext context) : base("vms", context)
        {
        }

        public override string GetDescription() => "collect vms";

        public override IEnumerator<Tuple<HostIdentifier, string>> GetEnumerator() => Context.Data.Vms.GetEnumerator();

        protected override IPlatformEntity Collect(Tuple<HostIdentifier, string> record)
        {
            var node = new Node(record.Item2, mac: new MacAddress("00:50:56:00:00:" + record.Item2.Length.ToString("00")));
            return new InventoryEntity(new VMIdentifier(InventoryQueryProxy.Server, record.Item2), record.Item1, node,
                PlatformEntityState.Collected, Context.TimeStamp);
        }

        protected override IPlatformEntity CreateUncollectedEntity(Tuple<HostIdentifier, string> record, IPlatformEntityError error)
            => null;

        protected override IReflectionJob[] CalculateChildrenWhenSuccess() => new IReflectionJob[0];

        protected override IReflectionJob[] CalculateChildrenWhenFailed(IReflectionResult execResult) => new IReflectionJob[0];
    }

    public class TreeJob : ReflectionJobBuildTree<InventoryContext>
    {
        public TreeJob(InventoryContext context) : base(context)
        {
        }

        protected override IReflectionResult BuildTree()
        {
            var iterator = new PlatformReflectionBuildIterator(Context.Reflection, InventoryQueryProxy.Root);
            var builder = new ReflectionTreeBuilder<Node>(Context.Reflection, iterator, new NodeLinker(), InventoryQueryProxy.Root);
            IReflectionResult result = builder.Exec(out Node root);
            Context.Result = root;
            return result;
        }
    }

    public class InventoryProvider : PlatformReflectionProvider
    {
        private readonly InventoryQueryProxy m_query;

        public InventoryProvider(InventoryQueryProxy query)
        {
            m_query = query;
        }

        public IPlatformReflection LastKnown { get; set; }
        public InventoryContext LastContext { get; private set; }

        public override IReflectionResult CollectReflection(out IPlatformReflection reflection, out IIdentifier root)
        {
            LastContext = new InventoryContext(m_query, LastKnown);
            var job = new FetchHostsJob(LastContext);
            Collect(job);
            reflection = LastContext.Reflection;
            root = InventoryQueryProxy.Root;
            LastKnown = reflection;
            return job.Info.Result;
        }

        public override IPlatformEntity CollectVMEntity(IIdentifier id, IIdentifier owningDatacenter = null)
            => throw new NotSupportedException();

        public override IPlatformReflection CollectVMFolder(FolderIdentifier id, IIdentifier owningDatacenter = null)
            => throw new NotSupportedException();
    }
}
