using ScvmmBasics.Scvmm.Microsoft.Hosting.Management.Utility;
using Xunit;

namespace ScvmmBasics.Scvmm.Microsoft.Hosting.Tests
{
    public class UrlPathTests
    {
        [Theory]
        [InlineData("/a", "b", "/a/b")]
        [InlineData("/a/", "/b", "/a/b")]
        [InlineData("", "x", "/x")]
        [InlineData("/a", null, "/a/")]
        public void SimpleCombine_JoinsWithOneSlash(string basePath, string relative, string expected)
        {
            Assert.Equal(expected, UrlPath.SimpleCombine(basePath, relative));
        }

        [Theory]
        [InlineData("a", "/b", "/a/b", "a/b")]
        [InlineData("/a/", "", "/a", "a")]
        [InlineData("", "", "/", null)]
        [InlineData(null, "b", "/b", "b")]
        public void Combine_WithAndWithoutLeadingSlash(string basePath, string relative, string withLeading, string withoutLeading)
        {
            Assert.Equal(withLeading, UrlPath.CombineWithLeadingSlash(basePath, relative));
            Assert.Equal(withoutLeading, UrlPath.CombineWithoutLeadingSlash(basePath, relative));
        }

        [Theory]
        [InlineData("lib/share/disk.vhdx", "lib/share", "disk.vhdx", "lib")]
        [InlineData("disk.vhdx", "", "disk.vhdx", "disk.vhdx")]
        public void TrimLastPathPart_AndFirstPathPart(string path, string rest, string last, string first)
        {
            string trimmed;

            Assert.Equal(rest, UrlPath.TrimLastPathPart(path, out trimmed));
            Assert.Equal(last, trimmed);
            Assert.Equal(first, UrlPath.GetFirstPathPart(path));
        }
    }
}
