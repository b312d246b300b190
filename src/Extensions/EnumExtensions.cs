/*
 * Mapping helpers over shared enums: they sort enum values by their Display attribute order, turn
 * interview statuses and senders into labels, and classify conversation parts and session flag
 * states. The label mappings throw for values they do not list rather than returning a default.
 */
using Shared.Enums;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace Shared.Extensions;

public static class EnumExtensions
{
    /// <summary>
    /// Orders the <see cref="Enum"/> (using LINQ) by their underlying <see cref="DisplayAttribute.Order"/>'s value (using reflection).
    /// </summary>
    /// <param name="enums">
    /// The array of enums to order/sort.
    /// </param>
    /// <typeparam name="TEnum">
    /// An enum type.
    /// </typeparam>
    /// <returns>
    /// An enumerable of the sorted enums.
    /// </returns>
    public static IEnumerable<TEnum> OrderByDisplayAttribute<TEnum>(this TEnum[] enums) where TEnum : struct, Enum
        => enums.OrderBy(type =>
        {
            // A value with no named field, or whose Display attribute has no Order (GetOrder is
            // then null), gets int.MaxValue and so sorts last.
            var fieldInfo = type.GetType().GetField(type.ToString());
            return fieldInfo
                ?.GetCustomAttribute<DisplayAttribute>()
                ?.GetOrder() ?? int.MaxValue;
        });

    /// <summary>
    /// Only Completed and Aborted have a redirect label; any other status throws ArgumentException.
    /// </summary>
    public static string ToRedirectUrlType(this InterviewStatus status)
    {
        string redirectUrlType;

        switch (status)
        {
            case InterviewStatus.Completed:
                redirectUrlType = "Redirect URL";
                break;
            case InterviewStatus.Aborted:
                redirectUrlType = "Termination URL";
                break;
            default:
                {
                    throw new ArgumentException($"There is no redirect URL for {nameof(InterviewStatus)}.{status}.");
                }
        }

        return redirectUrlType;
    }

    public static bool IsQuestion(
        this ConversationPart conversationPart)
            => conversationPart switch
            {
                ConversationPart.Prompt1 or ConversationPart.FollowUp1
                or ConversationPart.Prompt3 or ConversationPart.FollowUp3 => true,
                _ => false
            };

    /// <summary>
    /// Unlisted senders throw NotImplementedException instead of getting a fallback label.
    /// </summary>
    public static string ToResearcherFacingString(this Sender sender) =>
        sender switch
        {
            Sender.Participant => "Participant",
            Sender.System => "AI",
            _ => throw new NotImplementedException($"Sender {sender} not implemented.")
        };

    /// <summary>
    /// Excluded always counts; ExcludedAndHidden counts only while considerHidden is true, so
    /// passing false for a hidden session returns false.
    /// </summary>
    public static bool IsExcludedFromInsights(
        this SessionFlagState sessionFlagState,
        bool considerHidden = true)
            => sessionFlagState is SessionFlagState.Excluded
                || (sessionFlagState is SessionFlagState.ExcludedAndHidden && considerHidden);
}
