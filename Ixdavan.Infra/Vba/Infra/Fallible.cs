using System;

namespace Ixdavan.Vba.Infra
{
    /// <summary>
    /// Either a value or the exception that stopped it from being produced.
    /// </summary>
    public sealed class Fallible<T>
    {
        public Fallible(T value)
        {
            Value = value;
        }

        public Fallible(Exception exception)
        {
            Exception = exception ?? throw new ArgumentNullException(nameof(exception));
        }

        public T Value { get; }

        public Exception Exception { get; }

        public static implicit operator Fallible<T>(Exception exception)
        {
            return new Fallible<T>(exception);
        }
    }
}
