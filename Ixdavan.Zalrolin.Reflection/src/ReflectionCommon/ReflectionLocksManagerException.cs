using Ixdavan.Infra;

namespace Ixdavan.Zalrolin.Reflection.ReflectionCommon
{
    public class ReflectionLocksManagerException : IxdavanException
    {
        public ReflectionLocksManagerException(string message) : base(message)
        {
        }
    }
}
