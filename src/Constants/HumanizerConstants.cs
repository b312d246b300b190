/*
 * Builds count phrases with Humanizer's ToQuantity, which fits the noun to the amount, so 1 gives
 * "1 message"; Tags omits the number and returns only "tag" or "tags".
 */
using Humanizer;

namespace Shared.Constants;

public static class HumanizerConstants
{
    public static string Messages(int amount)
    {
        return "messages".ToQuantity(amount);
    }

    public static string Themes(int amount)
    {
        return "themes".ToQuantity(amount);
    }

    public static string Tags(int amount)
    {
        return "tag".ToQuantity(amount, ShowQuantityAs.None);
    }

    public static string AiRequests(int amount)
    {
        return "AI requests".ToQuantity(amount);
    }
}
