using System;

namespace Ixdavan.Infra.Log
{
    [Flags]
    public enum LogLevel
    {
        None = 0,
        Trace = 1,
        Debug = 2,
        Info = 4,
        Warn = 8,
        Error = 16,
        Fatal = 32,
        UpgradeInfo = 64,
        Default = Trace | Debug | Info | Warn | Error | Fatal
    }
}
