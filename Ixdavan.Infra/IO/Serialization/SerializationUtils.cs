using System.IO;
using System.Runtime.Serialization;

namespace Ixdavan.Infra.IO.Serialization
{
    public static class SerializationUtils
    {
        /// <summary>
        /// The returned stream is positioned at its start.
        /// </summary>
        public static Stream DataContractSerialize<T>(T value)
        {
            var stream = new MemoryStream();
            new DataContractSerializer(typeof(T)).WriteObject(stream, value);
            stream.Position = 0;
            return stream;
        }

        public static T DataContractDeserialize<T>(Stream stream)
        {
            return (T)new DataContractSerializer(typeof(T)).ReadObject(stream);
        }

        /// <summary>
        /// A deep copy through the value's data contract.
        /// </summary>
        public static T Clone<T>(T value)
        {
            using (var stream = DataContractSerialize(value))
            {
                return DataContractDeserialize<T>(stream);
            }
        }
    }
}
