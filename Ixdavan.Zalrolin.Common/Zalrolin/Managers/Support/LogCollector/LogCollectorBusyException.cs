using System;

namespace Ixdavan.Zalrolin.Managers.Support.LogCollector
{
    /// <summary>
    /// A collection was asked for while another one runs on the Virtual Manager.
    /// </summary>
    [Serializable]
    public class LogCollectorBusyException : Exception
    {
        public LogCollectorBusyException(string message) : base(message)
        {
        }
    }
}
