using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Ixdavan.WebApi.Rpc.ClientBuilder
{
    /// <summary>
    /// How calls and results are written: dictionaries travel as lists of key/value pairs, so that
    /// identifiers can be keys.
    /// </summary>
    public static class RpcJson
    {
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings { ContractResolver = new PairListResolver() };
        public static readonly JsonSerializer Serializer = JsonSerializer.Create(Settings);

        private class PairListResolver : DefaultContractResolver
        {
            protected override JsonContract CreateContract(Type objectType)
            {
                if (objectType.GetInterfaces().Any(i => i == typeof(IDictionary) || i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IDictionary<,>)))
                {
                    return CreateArrayContract(objectType);
                }
                return base.CreateContract(objectType);
            }
        }
    }
}
