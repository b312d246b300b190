/*
 * Runs the validators for research queries, consents, messages, sessions, session flags and
 * flagged messages against valid and invalid view models. Invalid cases check IsValid, an error
 * count, or the exact messages in the order the validator reports them.
 */
using Shared.API;
using Shared.API.Session;
using Shared.Enums;
using Shared.Validators.Consent;
using Shared.Validators.FlaggedMessage;
using Shared.Validators.Message;
using Shared.Validators.ResearchQuery;
using Shared.Validators.Session;
using Shared.ViewModels;
using Shared.ViewModels.Insights;
using Shared.ViewModels.Message;
using Shared.ViewModels.Session;

namespace Shared.Tests;

public class ValidationTests
{
    /// <summary>
    /// Returns just the error messages, in reported order, so tests can compare them with exact
    /// lists.
    /// </summary>
    private static List<string> QueryErrors(CreateResearchQueryViewModel query) =>
        new ResearchQueryViewModelValidator().Validate(query).Errors.Select(e => e.ErrorMessage).ToList();

    [Fact]
    public void Research_queries_need_a_directive_valid_bounds_and_unique_tags()
    {
        Assert.Empty(QueryErrors(new() { InsightType = InsightType.Range, Input = "Rate it", LowerBounds = 0, UpperBounds = 10 }));
        // A range query may leave LowerBounds unset; only UpperBounds is needed.
        Assert.Empty(QueryErrors(new() { InsightType = InsightType.Range, Input = "Rate it", UpperBounds = 10 }));
        Assert.Empty(QueryErrors(new() { InsightType = InsightType.Theme, Input = "Themes" }));
        Assert.Empty(QueryErrors(new() { InsightType = InsightType.Tag, Input = "Tag it", Tags = [new() { Text = "a" }, new() { Text = "b" }] }));

        Assert.Equal(["Research query needs a directive."], QueryErrors(new() { InsightType = InsightType.Theme }));
        // Both bound rules run together. The upper-bound message quotes the lower bound, so with
        // lower -1 and upper -2 it reads "greater than -1".
        Assert.Equal(["Lower bound must be a non-negative number.", "Upper bound must be greater than -1"],
            QueryErrors(new() { InsightType = InsightType.Range, Input = "x", LowerBounds = -1, UpperBounds = -2 }));
        // With no lower bound, an upper bound of 0 fails the positivity rule rather than the
        // comparison.
        Assert.Equal(["Upper bound must be a positive number."], QueryErrors(new() { InsightType = InsightType.Range, Input = "x", UpperBounds = 0 }));
        // Equal bounds fail, so the upper bound must be strictly greater than the lower one; 5 and
        // 5 is rejected.
        Assert.Equal(["Upper bound must be greater than 5"], QueryErrors(new() { InsightType = InsightType.Range, Input = "x", LowerBounds = 5, UpperBounds = 5 }));
        Assert.Equal(["Research query must contain at least one tag."], QueryErrors(new() { InsightType = InsightType.Tag, Input = "x" }));
        // Two tags with the same Text are rejected as duplicates.
        Assert.Equal(["Research query must contain unique tags."],
            QueryErrors(new() { InsightType = InsightType.Tag, Input = "x", Tags = [new() { Text = "a" }, new() { Text = "a" }] }));
    }

    [Fact]
    public void Consents_messages_sessions_and_flags_are_validated()
    {
        var now = DateTime.UtcNow;
        Assert.True(new CreateConsentRequestValidator().Validate(new CreateConsentRequest { Consent = new() { Text = "I agree" } }).IsValid);
        // Whitespace-only consent text is invalid, and a null Consent is reported as invalid
        // rather than thrown.
        Assert.False(new CreateConsentRequestValidator().Validate(new CreateConsentRequest { Consent = new() { Text = " " } }).IsValid);
        Assert.False(new CreateConsentRequestValidator().Validate(new CreateConsentRequest { Consent = null! }).IsValid);
        Assert.True(new UpdateConsentRequestValidator().Validate(new UpdateConsentRequest { ConsentUpdate = new() { Text = "v2" } }).IsValid);
        Assert.False(new UpdateConsentRequestValidator().Validate(new UpdateConsentRequest { ConsentUpdate = new() { Text = "" } }).IsValid);
        Assert.False(new UpdateConsentRequestValidator().Validate(new UpdateConsentRequest { ConsentUpdate = null! }).IsValid);
        Assert.True(new ConsentViewModelValidator().Validate(new ConsentViewModel { ConsentId = "c1", Text = "I agree" }).IsValid);
        Assert.False(new ConsentViewModelValidator().Validate(new ConsentViewModel { ConsentId = "", Text = "I agree" }).IsValid);

        Assert.True(new SendMessageRequestValidator().Validate(new SendMessageRequest { Message = new() { Text = "Hi", CreatedAt = now } }).IsValid);
        // When the text is valid, a default CreatedAt produces exactly this one message.
        Assert.Equal(["CreatedAt must be specified."], new SendMessageRequestValidator()
            .Validate(new SendMessageRequest { Message = new() { Text = "Hi", CreatedAt = default } }).Errors.Select(e => e.ErrorMessage));
        Assert.False(new SendMessageRequestValidator().Validate(new SendMessageRequest { Message = null! }).IsValid);
        Assert.True(new MessageViewModelValidator().Validate(new MessageViewModel { Sender = Sender.Participant, Text = "Hi", CreatedAt = now }).IsValid);
        // Sender 0 together with empty text yields three errors; CreatedAt is set, so none of them
        // come from it.
        Assert.Equal(3, new MessageViewModelValidator().Validate(new MessageViewModel { Sender = 0, Text = "", CreatedAt = now }).Errors.Count);
        Assert.False(new MessageViewModelValidator().Validate(new MessageViewModel { Sender = Sender.System, Text = "Hi", CreatedAt = default }).IsValid);

        var message = new MessageV2ViewModel { MessageV2Id = "m1", Text = "Hi", Sender = Sender.System, CreatedAt = now, ConversationPart = ConversationPart.Prompt };
        // Builds a session with the given id and messages; the other required fields are filled
        // with fixed values.
        SessionViewModel Session(string id, List<MessageV2ViewModel> messages) => new()
        {
            SessionId = id, SupplierParticipantId = "p", InterviewStatus = InterviewStatus.InProgress,
            SystemInterviewMode = default, Messages = messages
        };
        Assert.True(new SessionViewModelValidator().Validate(Session("s1", [message])).IsValid);
        // An empty id with no messages yields two errors.
        Assert.Equal(2, new SessionViewModelValidator().Validate(Session("", [])).Errors.Count);

        Assert.True(new SetFlagRequestValidator().Validate(new SetFlagRequest { FlagState = SessionFlagState.ExcludedAndHidden }).IsValid);
        // A value outside the SessionFlagState enum is rejected.
        Assert.False(new SetFlagRequestValidator().Validate(new SetFlagRequest { FlagState = (SessionFlagState)5 }).IsValid);

        Assert.True(new FlaggedMessageRequestValidator().Validate(new FlaggedMessageRequest { Reason = "Spam", ReasonDetails = "" }).IsValid);
        // Empty details pass, but 5001 characters are rejected, so the limit is below that length.
        Assert.False(new FlaggedMessageRequestValidator().Validate(new FlaggedMessageRequest { Reason = "Spam", ReasonDetails = new string('d', 5001) }).IsValid);
    }
}
