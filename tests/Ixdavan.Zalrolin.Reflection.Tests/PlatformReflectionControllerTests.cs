using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Ixdavan.Common;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform;
using Ixdavan.Zalrolin.Reflection.Platform;
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;
using Xunit;

namespace Ixdavan.Zalrolin.Reflection.Tests
{
    public class PlatformReflectionControllerTests
    {
        private static readonly HostIdentifier s_host = new HostIdentifier(InventoryQueryProxy.Server, "h1");

        private static InventoryEntity Entity(VCenterEntityIdentifier id, IIdentifier parent, string name)
            => new InventoryEntity(id, parent, new Node(name), PlatformEntityState.Collected);

        private static VMIdentifier Vm(string name) => new VMIdentifier(InventoryQueryProxy.Server, name);

        [Fact]
        public void AddUpdateDeleteAssociate_ChangeTheReflectionInPlace()
        {
            var reflection = new PlatformReflection(Guid.NewGuid(), DateTime.Now);
            var controller = new PlatformReflectionController(reflection);

            Assert.True(controller.Add(Entity(InventoryQueryProxy.Root, null, "root")).Success());
            controller.Add(Entity(s_host, InventoryQueryProxy.Root, "h1"));
            controller.Add(Entity(Vm("v1"), s_host, "v1"));
            controller.Add(Entity(Vm("v2"), s_host, "v2"));
            Assert.Equal(4, reflection.Count);
            Assert.Equal(new IIdentifier[] { Vm("v1"), Vm("v2") }, reflection.GetChildren(s_host));

            Assert.True(controller.Associate().Success());
            Assert.True(controller.ReAssociate().Success());
            Assert.Equal(new IIdentifier[] { Vm("v1"), Vm("v2") }, reflection.GetEntity<InventoryEntity>(s_host).Associated);

            controller.Update(Entity(Vm("v2"), s_host, "v2-renamed"));
            Assert.Equal("v2-renamed", ((Node)reflection.GetEntity(Vm("v2")).GetReflectionObj()).Name);
            Assert.Equal(4, reflection.Count);

            Assert.True(controller.Delete(s_host).Success());
            Assert.Equal(new IIdentifier[] { InventoryQueryProxy.Root }, reflection.Select(e => e.ID));
        }

        [Fact]
        public void UpdateWithReflection_ReplacesSubtreeAndRefusesSelf()
        {
            var reflection = new PlatformReflection(Guid.NewGuid(), DateTime.Now);
            var controller = new PlatformReflectionController(reflection);
            controller.Add(Entity(s_host, InventoryQueryProxy.Root, "h1"));
            controller.Add(Entity(Vm("gone"), s_host, "gone"));
            var fresh = new PlatformReflection(Guid.NewGuid(), DateTime.Now);
            new PlatformReflectionController(fresh).Add(Entity(s_host, InventoryQueryProxy.Root, "h1"));
            new PlatformReflectionController(fresh).Add(Entity(Vm("v1"), s_host, "v1"));

            Assert.True(controller.Update(fresh).Success());

            Assert.Equal(new IIdentifier[] { Vm("v1") }, reflection.GetChildren(s_host));
            var e = Assert.Throws<PlatformReflectionException>(() => controller.Update(reflection));
            Assert.Equal(ErrorCode.EntityUpdateFailed, e.Error);
        }

        private class NodeEnumerator : IReflectionEnumerator<Node>
        {
            public List<Tuple<IIdentifier, Node>> Items { get; } = new List<Tuple<IIdentifier, Node>>();
            public IEnumerator<Tuple<IIdentifier, Node>> GetEnumerator() => Items.GetEnumerator();
            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        }

        private class NodeConverter : PlatformEntityConverter<Node>
        {
            public NodeConverter()
            {
                Init();
            }

            protected override void Init()
            {
                Register(typeof(Node), (node, parent) => node.Name == "bad"
                    ? throw new FormatException("bad node")
                    : Entity(parent == null ? (VCenterEntityIdentifier)InventoryQueryProxy.Root : Vm(node.Name), parent, node.Name));
            }
        }

        [Fact]
        public void Build_ConvertsEnumeratedObjectsAndLinksThem_OrReportsConvertError()
        {
            var items = new NodeEnumerator();
            items.Items.Add(Tuple.Create<IIdentifier, Node>(InventoryQueryProxy.Root, new Node("v1")));
            items.Items.Add(Tuple.Create<IIdentifier, Node>(null, new Node("root")));
            var builder = new PlatformReflectionBuilder<Node>(items, new NodeConverter());

            Assert.True(builder.Build(out IPlatformReflection reflection).Success());
            Assert.Equal(new IIdentifier[] { Vm("v1") }, reflection.GetEntity<InventoryEntity>(InventoryQueryProxy.Root).Associated);

            items.Items.Add(Tuple.Create<IIdentifier, Node>(InventoryQueryProxy.Root, new Node("bad")));
            Assert.Equal(ErrorCode.ConvertError, builder.Build(out reflection).ErrorCode);
            Assert.Null(reflection);
        }
    }
}
