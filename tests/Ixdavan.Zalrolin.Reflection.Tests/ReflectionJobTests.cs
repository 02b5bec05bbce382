using System;
using System.IO;
using System.Linq;
using System.Threading;
using Ixdavan.Infra.ProcessDirectory;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform;
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Ixdavan.Zalrolin.Reflection.Tests
{
    public class ReflectionJobTests
    {
        private static InventoryQueryProxy NewProxy()
            => new InventoryQueryProxy().AddHost("h1", "v1", "v2").AddHost("h2", "v3");

        private static HostIdentifier Host(string name) => new HostIdentifier(InventoryQueryProxy.Server, name);

        private static VMIdentifier Vm(string name) => new VMIdentifier(InventoryQueryProxy.Server, name);

        private static string[] ChildNames(Node node) => node.Children.Select(c => c.Name).OrderBy(n => n).ToArray();

        [Fact]
        public void CollectReflection_RunsFetchCollectBuildLinkTree_IntoEntityTree()
        {
            var provider = new InventoryProvider(NewProxy()) { DumpContext = false };

            IReflectionResult result = provider.CollectReflection(out IPlatformReflection reflection, out var root);

            Assert.True(result.Success(), result.ToString());
            Assert.Equal(6, reflection.Count);
            Assert.All(reflection, e => Assert.Equal(PlatformEntityState.Collected, e.State));
            Assert.Equal(new[] { Vm("v1"), Vm("v2") }, reflection.GetEntity<InventoryEntity>(Host("h1")).Associated.OrderBy(i => i.ToString()));
            Assert.All(provider.LastContext.Jobs.Infos, i => Assert.True(i.Result.Success(), i.Name + ": " + i.Result));

            var tree = (Node)provider.LastContext.Result;
            Assert.Equal("root", tree.Name);
            Assert.Equal(new[] { "h1", "h2" }, ChildNames(tree));
            Assert.Equal(new[] { "v1", "v2" }, ChildNames(tree.Children.Single(c => c.Name == "h1")));
        }

        [Fact]
        public void CollectReflection_HostFetchFails_FallsBackToLastKnownHostAndChildren()
        {
            var proxy = NewProxy();
            var provider = new InventoryProvider(proxy) { DumpContext = false };
            provider.CollectReflection(out _, out _);

            proxy.FailingHosts.Add("h1");
            provider.CollectReflection(out IPlatformReflection reflection, out _);

            IPlatformEntity host = reflection.GetEntity(Host("h1"));
            Assert.Equal(PlatformEntityState.CopiedFromLast, host.State);
            Assert.Equal(ErrorCode.CollectEntityFailed, host.LastError.ErrorCode);
            Assert.Equal(PlatformEntityState.CopiedFromLast, reflection.GetEntity(Vm("v1")).State);
            Assert.Equal(PlatformEntityState.CopiedFromLast, reflection.GetEntity(Vm("v2")).State);
            Assert.Equal(PlatformEntityState.Collected, reflection.GetEntity(Vm("v3")).State);
            var tree = (Node)provider.LastContext.Result;
            Assert.Equal(new[] { "v1", "v2" }, ChildNames(tree.Children.Single(c => c.Name == "h1")));
        }

        [Fact]
        public void CollectReflection_WithDumpContext_WritesContextAsJsonInProcessDirectory()
        {
            var provider = new InventoryProvider(NewProxy());

            provider.CollectReflection(out _, out _);

            string file = Path.Combine(ProcessDirectoryController.GetDirectoryName(), "reflectionDump",
                $"reflection.{provider.LastContext.ID}.js");
            JObject dump = null;
            for (int i = 0; i < 100 && dump == null; i++)
            {
                Thread.Sleep(100);
                try
                {
                    dump = JObject.Parse(File.ReadAllText(file));
                }
                catch (Exception e) when (e is IOException || e is Newtonsoft.Json.JsonException)
                {
                }
            }

            Assert.Equal(6, ((JArray)dump["Reflection"]).Count);
            JToken h1 = dump["Result"]["Children"].Single(c => (string)c["Name"] == "h1");
            Assert.Equal("127.0.0.1", (string)h1["Address"]);
            Assert.Equal("00:50:56:00:00:02", (string)h1["Children"][0]["Mac"]["Mac"]);
        }
    }
}
