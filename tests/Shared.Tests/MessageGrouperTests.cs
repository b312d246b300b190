/*
 * Tests MessageGrouper, which cuts a conversation into consecutive groups, each quoted message
 * forming a group together with a set number of messages before and after it. The messages between
 * quote groups become their own groups, and the negative counts are rejected when the grouper is
 * constructed.
 */
using Shared.Enums;
using Shared.Services.MessageGrouper;
using Shared.ViewModels.Message;

namespace Shared.Tests;

public class MessageGrouperTests
{
    /// <summary>
    /// Eight messages m0 to m7, alternating system and participant, starting with system.
    /// </summary>
    private static readonly List<MessageV2ViewModel> Messages = Enumerable.Range(0, 8)
        .Select(i => new MessageV2ViewModel
        {
            MessageV2Id = $"m{i}", Text = $"text {i}", Sender = i % 2 == 0 ? Sender.System : Sender.Participant,
            CreatedAt = DateTime.UtcNow, ConversationPart = ConversationPart.Response
        }).ToList();

    private static string[][] Group(int before, int after, params string[] quotes) =>
        new MessageGrouper(before, after).GroupByQuotes(Messages, quotes.ToHashSet())
            .Select(g => g.Select(m => m.MessageV2Id).ToArray()).ToArray();

    [Fact]
    public void Quotes_are_grouped_with_their_context()
    {
        // Quoting m4 with one message of context on each side gives m3 to m5. The messages before
        // and after it form the m0–m2 and m6–m7 groups.
        Assert.Equal([["m0", "m1", "m2"], ["m3", "m4", "m5"], ["m6", "m7"]], Group(1, 1, "m4"));
        // With no messages before and two after, m1 takes m2 and m3, and m4 takes m5 and m6. That
        // leaves m0 and m7 as single groups.
        Assert.Equal([["m0"], ["m1", "m2", "m3"], ["m4", "m5", "m6"], ["m7"]], Group(0, 2, "m1", "m4"));
        // With no quotes, the whole conversation is one group, and an empty conversation gives no
        // groups.
        Assert.Equal([Messages.Select(m => m.MessageV2Id).ToArray()], Group(2, 2));
        Assert.Empty(new MessageGrouper(1, 1).GroupByQuotes([], new HashSet<string> { "m1" }));
        Assert.Throws<ArgumentOutOfRangeException>(() => new MessageGrouper(-1, 0));
        Assert.Throws<ArgumentOutOfRangeException>(() => new MessageGrouper(0, -1));
    }
}
