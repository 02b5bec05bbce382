namespace Ixdavan.WebApi.Rpc.ClientBuilder
{
    /// <summary>
    /// The body of a failed call: the exception the service threw.
    /// </summary>
    public class RpcFault
    {
        public string ExceptionType { get; set; }
        public string Message { get; set; }
    }
}
