/*
 * Wraps an error code and a text. Only ErrorCode.OK counts as success, and Fail is its exact
 * negation.
 */
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;

namespace Ixdavan.Zalrolin.Reflection.Platform.Jobs
{
    public class ReflectionResult : IReflectionResult
    {
        public ReflectionResult(ErrorCode errorCode,string description)
        {
            ErrorCode = errorCode;
            Description = description;
        }

        public ErrorCode ErrorCode { get; }
        public string Description { get; }
        public bool Success()
        {
            return ErrorCode == ErrorCode.OK;
        }
        public bool Fail()
        {
            return ErrorCode != ErrorCode.OK;
        }
        public bool IsCritical()
        {
            // Only FailedBuildTree and ApplyException are critical, so BuildTreeException from the
            // build-tree job is not.
            return (!Success() && (ErrorCode == ErrorCode.FailedBuildTree || ErrorCode == ErrorCode.ApplyException));
        }
        public override string ToString()
        {

            if (Success())
                return "Success";
            return $"error={ErrorCode}, reason:{Description}";
        }


        /// <summary>
        /// One shared instance for jobs that finish without error. Its Description is empty, and
        /// ToString prints "Success".
        /// </summary>
        public static readonly ReflectionResult OK = new ReflectionResult(ErrorCode.OK, string.Empty);

    }
}
