using Microsoft.Extensions.Logging;

namespace Shared.Extensions
{
    public static class LoggerExtensions
    {
        /// <summary>
        /// The body is empty, so calls log nothing.
        /// </summary>
        public static void Dump(this ILogger logger, object? obj, LogLevel logLevel = LogLevel.Information)
        {
        }
    }
}
