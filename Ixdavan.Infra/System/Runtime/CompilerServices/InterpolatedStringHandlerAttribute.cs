namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// The compiler's marker for interpolated string handler types, which .NET Framework lacks.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    internal sealed class InterpolatedStringHandlerAttribute : Attribute
    {
    }
}
