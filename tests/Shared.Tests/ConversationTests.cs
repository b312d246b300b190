/*
 * Tests the list helpers for chat messages: finding the previous system message and the next
 * message by index, deciding where a bubble tail shows, pairing neighbours and removing the last
 * item. It also checks how conversation parts, senders, flag states and replies are classified.
 * Message uses the id as the text, so every assertion can be read by id.
 */
using Shared.API.Participant.Session;
using Shared.Enums;
using Shared.Extensions;
using Shared.ViewModels.Message;

namespace Shared.Tests;

public class ConversationTests
{
    private static MessageV2ViewModel Message(string id, Sender sender) => new()
    {
        MessageV2Id = id, Text = id, Sender = sender, CreatedAt = DateTime.UtcNow, ConversationPart = ConversationPart.Response
    };

    [Fact]
    public void Message_lists_find_neighbours_and_where_tails_show()
    {
        // The sequence is s0 p1 s2 s3 p4, and the digit in each id equals its list index.
        List<MessageV2ViewModel> messages =
        [
            Message("s0", Sender.System), Message("p1", Sender.Participant), Message("s2", Sender.System),
            Message("s3", Sender.System), Message("p4", Sender.Participant),
        ];

        // The search starts strictly before the given index. From 4 it finds s3, from 2 it skips
        // p1 to reach s0, and from 0 there is nothing to find.
        Assert.Equal("s3", messages.GetPreviousSystemMessage(4)!.MessageV2Id);
        Assert.Equal("s0", messages.GetPreviousSystemMessage(2)!.MessageV2Id);
        Assert.Null(messages.GetPreviousSystemMessage(0));
        Assert.Equal("p1", messages.GetNextMessage(0)!.MessageV2Id);
        Assert.Null(messages.GetNextMessage(4));

        bool Tail(int index, AppType app, bool loading = false) => messages.ShowTailForMessage(messages[index], index, app, loading);
        // In the researcher app, a tail shows on the last message and on a message followed by the
        // other sender. s2 is followed by s3 from the same sender, so it shows none.
        Assert.True(Tail(4, AppType.Researcher));
        Assert.True(Tail(1, AppType.Researcher));
        Assert.False(Tail(2, AppType.Researcher));
        Assert.True(Tail(3, AppType.Researcher));
        // After p4 is removed, s3 is the last message, and loading hides its tail. In the
        // participant app, s2 keeps a tail while nothing is loading, even though s3 follows from
        // the same sender.
        messages.RemoveLast();
        Assert.False(Tail(3, AppType.Researcher, loading: true));
        Assert.False(Tail(2, AppType.Participant, loading: true));
        Assert.True(Tail(2, AppType.Participant));

        // Pairwise yields overlapping neighbour pairs, so n items give n-1 pairs and a one-item
        // list gives none. RemoveLast on an empty list throws.
        Assert.Equal([("s0", "p1"), ("p1", "s2"), ("s2", "s3")], messages.Pairwise().Select(p => (p.Item1.MessageV2Id, p.Item2.MessageV2Id)));
        Assert.Empty(new List<int> { 1 }.Pairwise());
        Assert.Throws<ArgumentOutOfRangeException>(() => new List<int>().RemoveLast());
    }

    [Fact]
    public void Conversation_parts_senders_flags_and_replies_are_classified()
    {
        // Among all ConversationPart values, only these four count as questions.
        Assert.Equal([ConversationPart.Prompt1, ConversationPart.FollowUp1, ConversationPart.Prompt3, ConversationPart.FollowUp3],
            Enum.GetValues<ConversationPart>().Where(p => p.IsQuestion()));

        Assert.Equal("Participant", Sender.Participant.ToResearcherFacingString());
        Assert.Equal("AI", Sender.System.ToResearcherFacingString());
        // Researcher has no researcher-facing label and throws instead.
        Assert.Throws<NotImplementedException>(() => Sender.Researcher.ToResearcherFacingString());

        // ExcludedAndHidden counts as excluded only when considerHidden keeps its default value. A
        // plain Excluded state counts either way.
        Assert.True(SessionFlagState.Excluded.IsExcludedFromInsights(considerHidden: false));
        Assert.True(SessionFlagState.ExcludedAndHidden.IsExcludedFromInsights());
        Assert.False(SessionFlagState.ExcludedAndHidden.IsExcludedFromInsights(considerHidden: false));
        Assert.False(SessionFlagState.Included.IsExcludedFromInsights());

        // Whitespace-only text makes a reply empty, while a single choice makes it non-empty even
        // without any text.
        Assert.True(new ReplyRequest { Text = "  " }.IsEmpty());
        Assert.False(new ReplyRequest { Text = "Yes" }.IsEmpty());
        Assert.False(new ReplyRequest { Choices = ["o1"] }.IsEmpty());
    }
}
