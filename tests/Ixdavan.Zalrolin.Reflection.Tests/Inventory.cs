using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Ixdavan.Common;
using Ixdavan.Zalrolin.Common.VirtualizationManager;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform.Jobs;
using Ixdavan.Zalrolin.Reflection.Platform;

namespace Ixdavan.Zalrolin.Reflection.Tests
{
    /// <summary>
    /// The test's own platform: a root folder with hosts, each host with VMs. A host named in
    /// FailingHosts throws when queried.
    /// </summary>
    public class InventoryQueryProxy : IPlatformQueryProxy
    {
        public static readonly ServerIdentifier Server = new ServerIdentifier(Guid.Parse("5d1f6a3c-0000-4000-8000-000000000001"));
        public static readonly FolderIdentifier Root = new FolderIdentifier(Server, "group-d1");

        private readonly Dictionary<string, string[]> m_vmsByHost = new Dictionary<string, string[]>();

        public HashSet<string> FailingHosts { get; } = new HashSet<string>();

        public InventoryQueryProxy AddHost(string host, params string[] vms)
        {
            m_vmsByHost[host] = vms;
            return this;
        }

        public string[] GetHostNames() => m_vmsByHost.Keys.ToArray();

        public string[] GetHostVms(string host)
        {
            if (FailingHosts.Contains(host))
            {
                throw new WebException("host " + host + " not responding");
            }

            return m_vmsByHost[host];
        }
    }

    public class Node
    {
        public Node(string name, IPAddress address = null, MacAddress mac = null)
        {
            Name = name;
            Address = address;
            Mac = mac;
        }

        public string Name { get; }
        public IPAddress Address { get; }
        public MacAddress Mac { get; }
        public List<Node> Children { get; } = new List<Node>();

        public Node CopyWithoutChildren() => new Node(Name, Address, Mac);
    }

    public class InventoryEntity : PlatformEntity<VCenterEntityIdentifier>
    {
        private readonly Node m_node;
        private readonly List<IIdentifier> m_associated = new List<IIdentifier>();

        public InventoryEntity(VCenterEntityIdentifier id, IIdentifier parentID, Node node, PlatformEntityState state,
            DateTime? timeStamp = null, IPlatformEntityError lastError = null)
            : base(id, parentID, state, timeStamp, lastError)
        {
            m_node = node;
        }

        public IIdentifier[] Associated => m_associated.ToArray();

        public override object GetReflectionObj() => m_node;

        public override IPlatformEntity Copy(IIdentifier overrideParentID = null, IPlatformEntityError overrideLastError = null)
            => new InventoryEntity(GetIdentifier(), overrideParentID ?? ParentID, m_node.CopyWithoutChildren(),
                PlatformEntityState.CopiedFromLast, TimeStamp, overrideLastError ?? LastError);

        public override IIdentifier[] GetDependents() => ParentID == null ? new IIdentifier[0] : new[] { ParentID };

        public override void Associate(IPlatformEntity entity) => m_associated.Add(entity.ID);

        public override void Reset() => m_associated.Clear();
    }

    public class NodeLinker : ReflectionObjectLinker<Node>
    {
        public NodeLinker()
        {
            Init();
        }

        protected override void Init()
        {
            Register(typeof(Node), typeof(Node), (parent, child) => ((Node)parent).Children.Add((Node)child));
        }
    }
}
