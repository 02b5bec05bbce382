using System.Runtime.CompilerServices;
using System.Text;

namespace Ixdavan.Infra.Log
{
    /// <summary>
    /// Builds the text of an interpolated log message, so that a call with a message and a method
    /// name binds to the logger's method-name overloads.
    /// </summary>
    [InterpolatedStringHandler]
    public struct LogInterpolatedStringHandler
    {
        private readonly StringBuilder m_builder;

        public LogInterpolatedStringHandler(int literalLength, int formattedCount)
        {
            m_builder = new StringBuilder(literalLength);
        }

        public void AppendLiteral(string text)
        {
            m_builder.Append(text);
        }

        public void AppendFormatted<T>(T value, int alignment = 0, string format = null)
        {
            m_builder.AppendFormat(format == null ? "{0," + alignment + "}" : "{0," + alignment + ":" + format + "}", value);
        }

        public override string ToString()
        {
            return m_builder.ToString();
        }
    }
}
