using System;

namespace Ixdavan.Zalrolin.Common.SystemState.Alerts
{
    [Flags]
    public enum AlertEffectFlag
    {
        None = 0,
    }
}
