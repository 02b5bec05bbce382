/*
 * Records an entity error's code and description, which cannot change after construction, and a
 * timestamp that stays writable.
 */
using System;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform;
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;

namespace Ixdavan.Zalrolin.Reflection.Platform
{
    public sealed class PlatformEntityError : IPlatformEntityError
    {
        public PlatformEntityError(ErrorCode errorCode, string description, DateTime timeStamp)
        {
            TimeStamp = timeStamp;
            ErrorCode = errorCode;
            Description = description;
        }

        public DateTime TimeStamp { get; set; }

        public ErrorCode ErrorCode { get; }

        public string Description { get; }

        /// <summary>
        /// True only for ErrorCode.Success.
        /// </summary>
        public bool Success() => ErrorCode == ErrorCode.Success;

        public override string ToString()
        {
            // The description is left out of this text, which shows only the code and the time to
            // the millisecond.
            return $"[EntityError:{ErrorCode}, at:{TimeStamp:yy-MM-dd HH:mm:ss.fff}]";
        }
    }
}
