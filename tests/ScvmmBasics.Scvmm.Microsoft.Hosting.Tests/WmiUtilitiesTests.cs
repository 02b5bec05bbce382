using System;
using System.Net;
using ScvmmBasics.Scvmm.Microsoft.Hosting.Management.WmiManagement;
using Xunit;

namespace ScvmmBasics.Scvmm.Microsoft.Hosting.Tests
{
    public class WmiUtilitiesTests
    {
        [Fact]
        public void Parse_SplitsRelativePathIntoKeyValues()
        {
            WmiPropertyValueCollection keys = WmiUtilities.Parse("Msvm_ComputerSystem.CreationClassName=\"Msvm_ComputerSystem\",Name=\"4A3E-11\"", "Msvm_ComputerSystem");

            Assert.Equal(new[] { "CreationClassName", "Name" }, keys.AllParameterNames);
            Assert.Equal("Msvm_ComputerSystem", keys["CreationClassName"]);
            Assert.Equal("4A3E-11", keys["Name"]);
        }

        public static TheoryData<object, string> ConvertedValues => new TheoryData<object, string>
        {
            { null, "" },
            { "x", "\"x\"" },
            { new[] { "a", "b" }, "{\"a\", \"b\"}" },
            { new byte[] { 1, 255 }, "{0x1, 0xff}" },
            { new int[0], "{ }" },
            { 42, "42" }
        };

        [Theory]
        [MemberData(nameof(ConvertedValues))]
        public void ConvertToString_FormatsWmiValues(object value, string expected)
        {
            Assert.Equal(expected, WmiUtilities.ConvertToString(value));
        }

        [Theory]
        [InlineData(".")]
        [InlineData(@"\\.")]
        public void IsRemoteMachine_Dot_IsLocal(string machineName)
        {
            Assert.False(WmiUtilities.IsRemoteMachine(machineName));
        }

        [Fact]
        public void IsRemoteMachine_ComparesWithThisHostName()
        {
            Assert.False(WmiUtilities.IsRemoteMachine(Dns.GetHostName()));
            Assert.True(WmiUtilities.IsRemoteMachine("another-host"));
        }

        [Fact]
        public void IsRemoteMachine_NoName_Throws()
        {
            Assert.Throws<ArgumentNullException>(() => WmiUtilities.IsRemoteMachine(null));
            Assert.Throws<ArgumentException>(() => WmiUtilities.IsRemoteMachine(""));
        }
    }
}
