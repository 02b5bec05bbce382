using System;
using System.Collections.Generic;
using System.IO;
using Ixdavan.VRA.Serialization;
using Xunit;

namespace Ixdavan.VRA.Serialization.Tests
{
    public class EqualityTests
    {
        private static BaseSerializable ReadBack(BaseSerializable message)
        {
            var stream = new MemoryStream();
            var writer = new StreamWriter(stream);
            message.Serialize(writer);
            writer.Flush();

            var received = (BaseSerializable)Activator.CreateInstance(message.GetType());
            received.Deserialize(new StreamReader(new MemoryStream(stream.ToArray())));
            return received;
        }

        public static IEnumerable<object[]> MessagesDifferingAfterAFieldAbsentInBoth()
        {
            yield return new object[] { new DssReadFromViewRsp_SR(null, ReturnCode_SR.RC__SUCCESS), new DssReadFromViewRsp_SR(null, ReturnCode_SR.RC__ERROR) };
            yield return new object[] { new CreateViewV2_SR(7, ViewType_SR.VIEW_TYPE__TEST, 3, null, null, false, null, null, 100), new CreateViewV2_SR(7, ViewType_SR.VIEW_TYPE__TEST, 3, null, null, true, 1, 2, 200) };
            yield return new object[] { new CreateRestoreV2_SR(255, null, new AwsDiskParams_SR("disk-a")), new CreateRestoreV2_SR(255, null, new AwsDiskParams_SR("disk-b")) };
        }

        [Theory]
        [MemberData(nameof(MessagesDifferingAfterAFieldAbsentInBoth))]
        public void MessagesDifferingAfterAFieldAbsentInBothAreNotEqual(BaseSerializable first, BaseSerializable second)
        {
            Assert.NotEqual(first, second);
            Assert.NotEqual(0, first.CompareTo(second));
            Assert.Equal(-Math.Sign(first.CompareTo(second)), Math.Sign(second.CompareTo(first)));
        }

        [Theory]
        [InlineData(typeof(QueryMirrors_SR))]
        [InlineData(typeof(QueryPortersStatusesRsp_SR))]
        [InlineData(typeof(QueryCheckpointsIterativelyV2Rsp_SR))]
        [InlineData(typeof(ReadFromFileRsp_SR))]
        public void MessageReadBackHashesLikeTheSentOne(Type type)
        {
            for (int seed = 1; seed <= 4; seed++)
            {
                var sent = (BaseSerializable)Activator.CreateInstance(type);
                sent.SetRandom(new Random(seed));

                var received = ReadBack(sent);

                Assert.Equal(sent, received);
                Assert.Equal(sent.GetHashCode(), received.GetHashCode());
                Assert.Contains(received, new HashSet<BaseSerializable> { sent });
            }
        }

        [Theory]
        [InlineData(typeof(DssReadFromViewRsp_SR))]
        [InlineData(typeof(DssGetDomOperationStatusesRsp_SR))]
        [InlineData(typeof(DssRepositoryReadObjectRsp_SR))]
        [InlineData(typeof(ReadFromFileRsp_SR))]
        public void MessageWithoutPayloadHashesLikeItsCopy(Type type)
        {
            var sent = (BaseSerializable)Activator.CreateInstance(type);

            var received = ReadBack(sent);

            Assert.Equal(sent, received);
            Assert.Equal(sent.GetHashCode(), received.GetHashCode());
        }
    }
}
