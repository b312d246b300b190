using Microsoft.Extensions.Configuration;
using Shared.Constants;

namespace Shared.Extensions;

public static class ConfigurationExtensions
{
    /// <summary>
    /// The reasons a participant can pick when flagging a message; an absent section gives an empty list.
    /// </summary>
    public static List<string> GetFlaggedMessageReasons(this IConfiguration config) =>
        config.GetSection(ConfigurationKey.FlaggedMessagesReasons).Get<List<string>>() ?? [];
}
