/*
 * Lists the products an upload can belong to; each EnumMember value is the text written and read
 * when the enum is serialized as a string.
 */
using System.Runtime.Serialization;

namespace Ixdavan.Pririno.LogsUploader.Abstractions
{
    public enum ProductModel
    {
        /// <summary>
        /// None is the default zero value, which request validation rejects.
        /// </summary>
        [EnumMember(Value = "None")]
        None = 0,
        [EnumMember(Value = "Z4K")]
        Z4K,
        [EnumMember(Value = "ZIC")]
        Zic,
        [EnumMember(Value = "ZVR")]
        Zvr,
        [EnumMember(Value = "ZGM")]
        Zgm
    }
}
