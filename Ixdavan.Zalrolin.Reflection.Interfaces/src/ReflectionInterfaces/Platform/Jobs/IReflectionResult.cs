/*
 * A result that carries an error code and a description and tells whether it succeeded.
 */
namespace Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs
{
    public interface IReflectionResult
    {
        ErrorCode ErrorCode { get; }
        string Description { get; }
        bool Success();
    }
}
