/*
 * Parameterless exception type with no message or extra data of its own.
 */
using System;

namespace RalbeFen.VraDeploymentDiagnosticsClient
{
    internal class CancelPressedException : Exception
    {
        public CancelPressedException()
        {
        }
    }
}
