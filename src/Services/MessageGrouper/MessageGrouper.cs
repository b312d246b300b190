using Shared.ViewModels.Message;

namespace Shared.Services.MessageGrouper;

/// <summary>
/// Splits a message list into groups so that each quoted message sits with a set number of messages
/// of context on either side.
/// </summary>
public class MessageGrouper : IMessageGrouper
{
    private readonly int _numMessagesBeforeQuote;
    private readonly int _numMessagesAfterQuote;

    /// <summary>
    /// Both counts must be zero or more; a negative value throws ArgumentOutOfRangeException.
    /// </summary>
    public MessageGrouper(int numMessagesBeforeQuote, int numMessagesAfterQuote)
    {
        _numMessagesBeforeQuote = ValidateInput(numMessagesBeforeQuote, 0, nameof(numMessagesBeforeQuote));
        _numMessagesAfterQuote = ValidateInput(numMessagesAfterQuote, 0, nameof(numMessagesAfterQuote));
    }

    private static int ValidateInput(int value, int minValue, string paramName)
    {
        if (value < minValue)
        {
            throw new ArgumentOutOfRangeException(paramName, value, $"{paramName} must be greater than or equal to {minValue}");
        }

        return value;
    }

    /// <summary>
    /// Order is kept and every message lands in exactly one group. An empty list gives an empty
    /// result.
    /// </summary>
    public IReadOnlyList<IReadOnlyList<MessageV2ViewModel>> GroupByQuotes(
        IReadOnlyList<MessageV2ViewModel> messages, IReadOnlySet<string> quoteMessageIds)
    {
        var result = new List<List<MessageV2ViewModel>>();
        var group = new List<MessageV2ViewModel>();

        // The group is closed before the current message is added, so the message that triggers
        // the split starts the next group.
        foreach (int index in Enumerable.Range(0, messages.Count))
        {
            if (ShouldEndGroup(group, index, messages, quoteMessageIds))
            {
                result.Add(group);
                group = new List<MessageV2ViewModel>();
            }

            group.Add(messages[index]);
        }

        // Adds the trailing group. It is empty only when there were no messages at all.
        if (group.Count > 0)
        {
            result.Add(group);
        }

        return result;
    }

    private bool ShouldEndGroup(
        IReadOnlyCollection<MessageV2ViewModel> currGroup,
        int currMessageIndex,
        IReadOnlyList<MessageV2ViewModel> messages,
        IReadOnlySet<string> quoteMessageIds)
    {
        if (currMessageIndex >= messages.Count)
        {
            throw new ArgumentOutOfRangeException(
                nameof(currMessageIndex), currMessageIndex, $"Valid range is 0 to {messages.Count - 1}");
        }

        // An empty group never ends, so no empty group is ever added to the result.
        if (!currGroup.Any())
        {
            return false;
        }

        // Looks ahead by numMessagesBeforeQuote. With 2, a quote at index 7 closes the group
        // before index 5, so indices 5 and 6 go with the quote, unless one of them is a quote too.
        if (SucceedingMessageIsQuote(currMessageIndex, messages, quoteMessageIds))
        {
            return true;
        }

        // Looks back past numMessagesAfterQuote. With 1, the group closes once a quote is followed
        // by one more message in the group.
        if (PrecedingMessageInGroupIsQuote(currGroup, quoteMessageIds))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// With 0, this checks the current message itself, so a quote always starts a new group. A quote
    /// nearer than that keeps the group open, so it is not split from its own context.
    /// </summary>
    private bool SucceedingMessageIsQuote(
        int currMessageIndex, IEnumerable<MessageV2ViewModel> messages, IReadOnlySet<string> quoteMessageIds) =>
        messages
            .Skip(currMessageIndex + _numMessagesBeforeQuote)
            .Take(1)
            .Any(m => quoteMessageIds.Contains(m.MessageV2Id))
        && !messages
            .Skip(currMessageIndex)
            .Take(_numMessagesBeforeQuote)
            .Any(m => quoteMessageIds.Contains(m.MessageV2Id));

    /// <summary>
    /// Returns false while the group has no more than numMessagesAfterQuote messages.
    /// </summary>
    private bool PrecedingMessageInGroupIsQuote(
        IEnumerable<MessageV2ViewModel> currGroup, IReadOnlySet<string> quoteMessageIds) =>
        currGroup
            .SkipLast(_numMessagesAfterQuote)
            .TakeLast(1)
            .Any(m => quoteMessageIds.Contains(m.MessageV2Id));
}
