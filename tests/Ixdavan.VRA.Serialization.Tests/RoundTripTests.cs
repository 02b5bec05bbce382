using System;
using System.Collections.Generic;
using System.IO;
using Ixdavan.VRA.Serialization;
using Xunit;

namespace Ixdavan.VRA.Serialization.Tests
{
    public class RoundTripTests
    {
        private static string Write(BaseSerializable message)
        {
            var stream = new MemoryStream();
            var writer = new StreamWriter(stream);
            message.Serialize(writer);
            writer.Flush();
            return new StreamReader(new MemoryStream(stream.ToArray())).ReadToEnd();
        }

        private static T Read<T>(string text) where T : BaseSerializable, new()
        {
            var message = new T();
            message.Deserialize(new StreamReader(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(text))));
            return message;
        }

        [Theory]
        [InlineData(typeof(CreateRestoreV2_SR))]
        [InlineData(typeof(AddLogSegments_SR))]
        [InlineData(typeof(QueryRansomwareStatusRsp_SR))]
        [InlineData(typeof(DssRepositoryWriteObjectReqV2_SR))]
        [InlineData(typeof(SetVaioConfig_SR))]
        public void RandomMessageReadsBackEqual(Type type)
        {
            for (int seed = 1; seed <= 4; seed++)
            {
                var sent = (BaseSerializable)Activator.CreateInstance(type);
                sent.SetRandom(new Random(seed));
                string text = Write(sent);

                var received = (BaseSerializable)Activator.CreateInstance(type);
                received.Deserialize(new StreamReader(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(text))));

                Assert.Equal(sent, received);
                Assert.Equal(text, Write(received));
            }
        }

        [Fact]
        public void AbsentOptionalMembersGoOutAsZeroFlags()
        {
            string text = Write(new CreateRestoreV2_SR(255, null, null));

            Assert.Equal("<<FF><0><0>>", text);
            var received = Read<CreateRestoreV2_SR>(text);
            Assert.Equal(255UL, received.RestoreVolumeIdentifier);
            Assert.Null(received.VmwareDlp);
            Assert.Null(received.AwsTargetDiskParams);
        }

        [Fact]
        public void ByteArrayReadsBackEqual()
        {
            var data = new byte[] { 0, 1, 0x7F, 0x80, 0xFF, 42 };
            var sent = new DssRepositoryWriteObjectReqV2_SR(RepItemType_SR.Rewritable, new RepPath_SR(), data);

            var received = Read<DssRepositoryWriteObjectReqV2_SR>(Write(sent));

            Assert.Equal(RepItemType_SR.Rewritable, received.Type);
            Assert.Equal(data, received.Data);
        }

        [Fact]
        public void ReaderRefusesHigherVersion()
        {
            string version1 = Write(new SetVaioConfig_SR(new SetVaioConfig_V1_SR("secret")));
            Assert.Equal("<<1><<\"secret\">>>", version1);
            Assert.Equal("secret", Read<SetVaioConfig_SR>(version1).V1.AuthStr);

            var error = Assert.Throws<FormatException>(() => Read<SetVaioConfig_SR>("<<2><<\"secret\">>>"));
            Assert.Contains("too high", error.Message);

            // Version 0 carries no body, and such a message still hashes.
            Assert.Contains(Read<SetVaioConfig_SR>("<<0>>"), new HashSet<SetVaioConfig_SR> { Read<SetVaioConfig_SR>("<<0>>") });
        }
    }
}
