using System;
using System.Collections.Generic;
using Ixdavan.Zalrolin.Common;
using Xunit;

namespace VCenterConnectionLayer.Tests
{
    public class ExtensionTests : IClassFixture<VCenterFixture>
    {
        private readonly Basics m_basics;

        public ExtensionTests(VCenterFixture vcenter)
        {
            m_basics = vcenter.Connect();
        }

        [Fact]
        public void RegistersThePluginAndFindsIt()
        {
            var none = new KeyValuePair<string, string>[0];
            Assert.False(m_basics.IsPluginInstalled());

            m_basics.RegisterPlugin(new[] { "com.ixdavan.task.protect" }, none, new string[0], none, new Tuple<string, string>[0], none,
                new IxdavanVersion(9, 5, 1, "main", 100), "https://localhost:9669/plugin", "AA:BB:CC");

            Assert.Equal("https://localhost:9669/plugin", m_basics.GetInstalledPluginUrl());
            m_basics.UnregisterPlugin();
            Assert.False(m_basics.IsPluginInstalled());
        }
    }
}
