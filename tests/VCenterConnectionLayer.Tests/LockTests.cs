using System.Threading;
using System.Threading.Tasks;
using VCenterConnectionLayer.Lock;
using Xunit;

namespace VCenterConnectionLayer.Tests
{
    public class LockTests
    {
        [Theory]
        [InlineData(false, "vib-host-11", "vib-host-11", false)]
        [InlineData(false, "vib-host-11", "vib-host-12", true)]
        [InlineData(true, "vib-host-11", "vib-host-12", false)]
        public void ALockHeldByNameKeepsOutOnlyTheCallersItShould(bool single, string heldName, string otherName, bool otherEnters)
        {
            var locker = new SmartLock(single);
            var held = new ManualResetEventSlim();
            var release = new ManualResetEventSlim();
            var holder = Task.Factory.StartNew(() => locker.RunWithLock(heldName, () => { held.Set(); release.Wait(); }), TaskCreationOptions.LongRunning);
            held.Wait();

            var other = Task.Factory.StartNew(() => locker.RunWithLock(otherName, () => true), TaskCreationOptions.LongRunning);

            Assert.Equal(otherEnters, other.Wait(otherEnters ? 10000 : 300));
            release.Set();
            Assert.True(other.Result);
            holder.Wait();
        }
    }
}
