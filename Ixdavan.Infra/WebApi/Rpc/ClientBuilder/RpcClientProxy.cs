using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Ixdavan.WebApi.Rpc.ClientBuilder
{
    /// <summary>
    /// A client of a service interface: each call is posted as a JSON object of its arguments to the
    /// service address followed by the method name. A Stream result is the response body itself.
    /// </summary>
    public class RpcClientProxy : RealProxy
    {
        private readonly Uri m_serviceUri;
        private readonly Func<string> m_authorization;

        public RpcClientProxy(Type interfaceType, Uri serviceUri, Func<string> authorization) : base(interfaceType)
        {
            m_serviceUri = serviceUri;
            m_authorization = authorization;
        }

        public override IMessage Invoke(IMessage message)
        {
            var call = (IMethodCallMessage)message;
            try
            {
                return new ReturnMessage(Post((MethodInfo)call.MethodBase, call.Args), null, 0, call.LogicalCallContext, call);
            }
            catch (Exception e)
            {
                return new ReturnMessage(e, call);
            }
        }

        private object Post(MethodInfo method, object[] args)
        {
            var body = new JObject();
            ParameterInfo[] parameters = method.GetParameters();
            for (int i = 0; i < parameters.Length; i++)
            {
                body[parameters[i].Name] = args[i] == null ? JValue.CreateNull() : JToken.FromObject(args[i], RpcJson.Serializer);
            }

            var request = (HttpWebRequest)WebRequest.Create(new Uri(m_serviceUri, method.Name));
            request.Method = "POST";
            request.ContentType = "application/json";
            request.Headers[HttpRequestHeader.Authorization] = m_authorization();
            byte[] content = Encoding.UTF8.GetBytes(body.ToString(Formatting.None));
            using (Stream requestStream = request.GetRequestStream())
            {
                requestStream.Write(content, 0, content.Length);
            }

            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e) when (e.Response is HttpWebResponse failedResponse)
            {
                using (failedResponse)
                {
                    throw ToException(failedResponse);
                }
            }

            if (method.ReturnType == typeof(Stream))
            {
                return response.GetResponseStream();
            }

            using (response)
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                string result = reader.ReadToEnd();
                return method.ReturnType == typeof(void) ? null : JsonConvert.DeserializeObject(result, method.ReturnType, RpcJson.Settings);
            }
        }

        /// <summary>
        /// The service's own exception when this process knows its type, else the HTTP status and message.
        /// </summary>
        private static Exception ToException(HttpWebResponse response)
        {
            RpcFault fault;
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                string text = reader.ReadToEnd();
                try
                {
                    fault = JsonConvert.DeserializeObject<RpcFault>(text) ?? new RpcFault { Message = text };
                }
                catch (JsonException)
                {
                    fault = new RpcFault { Message = text };
                }
            }

            Type exceptionType = string.IsNullOrEmpty(fault.ExceptionType) ? null : AppDomain.CurrentDomain.GetAssemblies()
                .Select(assembly => assembly.GetType(fault.ExceptionType, false))
                .FirstOrDefault(type => type != null && typeof(Exception).IsAssignableFrom(type) && type.GetConstructor(new[] { typeof(string) }) != null);
            if (exceptionType != null)
            {
                return (Exception)Activator.CreateInstance(exceptionType, fault.Message);
            }
            return new WebApiResponseException(response.StatusCode, fault.Message ?? response.StatusDescription);
        }
    }
}
