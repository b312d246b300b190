using System.Text.Json;
using Microsoft.Extensions.Logging;

namespace Shared.Extensions
{
    public static class LoggerExtensions
    {
        /// <summary>
        /// Logs obj serialized as JSON in one entry at the given level.
        /// </summary>
        public static void Dump(this ILogger logger, object? obj, LogLevel logLevel = LogLevel.Information)
        {
            logger.Log(logLevel, "{Dump}", JsonSerializer.Serialize(obj));
        }
    }
}
