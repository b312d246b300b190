/*
 * Pins the exact output of the string, timezone, count-wording and error-message helpers. It also
 * covers ordering enums by their Display attribute and mapping interview statuses to redirect URL
 * labels. Each assertion pairs one input with its exact result, so any change in wording or
 * trimming fails the test.
 */
using Shared.API.Project;
using Shared.Constants;
using Shared.Enums;
using Shared.Extensions;

namespace Shared.Tests;

public class TextTests
{
    [Fact]
    public void String_helpers_shape_text()
    {
        // Whitespace-only input counts as empty and is replaced by the default.
        Assert.Equal("none", " ".OrDefaultIfEmpty("none"));
        Assert.Equal("kept", "kept".OrDefaultIfEmpty("none"));
        Assert.Equal("helloWorld", "HelloWorld".ToLowerFirstChar());
        Assert.Equal("hello", "hello".ToLowerFirstChar());
        Assert.Equal("\"q\"", "q".DoubleQuote());
        // GetUntilLastOrEmpty cuts at the last separator and GetUntilOrEmpty at the first. A
        // separator at the start leaves nothing, and whitespace input gives an empty string.
        Assert.Equal("a/b", "a/b/c".GetUntilLastOrEmpty("/"));
        Assert.Equal("a", "a/b/c".GetUntilOrEmpty("/"));
        Assert.Equal("", "/a".GetUntilOrEmpty("/"));
        Assert.Equal("", " ".GetUntilOrEmpty("/"));
        // Both \n and \r\n become a single space, so "a\nb\r\nc" turns into "a b c".
        Assert.Equal("a b c", "a\nb\r\nc".ReplaceLineEndingsForLogs());
        Assert.True("""{"a":1}""".TryParseJson(out var document));
        Assert.Equal(1, document!.RootElement.GetProperty("a").GetInt32());
        // On invalid JSON the method returns false and leaves the out document null.
        Assert.False("{oops".TryParseJson(out var broken));
        Assert.Null(broken);
        // Each word keeps its trailing space, so joining the parts restores the input.
        Assert.Equal(["Lorem ", "ipsum ", "dolor"], "Lorem ipsum dolor".SplitAtEachWord());
        // The keys include their braces, so placeholders in the template are matched literally.
        Assert.Equal("Hi Ann from Acme", "Hi {name} from {org}".ReplacePromptVariables(new() { ["{name}"] = "Ann", ["{org}"] = "Acme" }));
        Assert.Null("  ".NullIfEmpty());
        Assert.Equal("x", "x".NullIfEmpty());

        var logger = new TestLogger();
        // A null timezone falls back to UTC and logs why, while a given name is returned unchanged
        // and logged; these are the two entries checked below.
        Assert.Equal("UTC", ((string?)null).GetTimezone(logger));
        Assert.Equal("Europe/Oslo", "Europe/Oslo".GetTimezone(logger));
        Assert.Equal(["Couldn't get local time zone - setting 'timezone' to \"UTC\"", "Getting local time zone: Europe/Oslo"],
            logger.Entries.Select(e => e.Message));

        Assert.Equal("\n", StringGlobals.NewLines(1));
        Assert.Equal("\n\n\n", StringGlobals.NewLines(3));
        Assert.Equal("", StringGlobals.NewLines(0));
    }

    [Fact]
    public void Counts_and_error_messages_read_naturally()
    {
        // Messages, Themes and AiRequests include the count with singular or plural wording, while
        // Tags gives only the word.
        Assert.Equal(("1 message", "3 themes", "tag", "tags", "2 AI requests"),
            (HumanizerConstants.Messages(1), HumanizerConstants.Themes(3), HumanizerConstants.Tags(1), HumanizerConstants.Tags(4), HumanizerConstants.AiRequests(2)));

        Assert.Equal("When contacting support, please provide reference number T-1 so we can better assist you.", ErrorMessageConstants.TraceIdMessage("T-1"));
        Assert.Equal("At least 2 options are required for this question type.", ErrorMessageConstants.Prompts.NotEnoughOptions);
        // The URL label depends on the status: Aborted reads Termination URL and Completed reads
        // Redirect URL.
        Assert.Equal("Termination URL is required", ErrorMessageConstants.ProjectRedirectUrl.RedirectUrlRequired(InterviewStatus.Aborted));
        Assert.Equal("Redirect URL must be a valid URL", ErrorMessageConstants.ProjectRedirectUrl.InvalidRedirectUrl(InterviewStatus.Completed));
        Assert.Equal("Connect™ only supports Redirect URLs", ErrorMessageConstants.ProjectRedirectUrl.ConnectOnlySupportsRedirectUrls);
        Assert.Equal("You cannot configure URLs for In-Progress interviews", ErrorMessageConstants.ProjectRedirectUrl.InProgressNotConfigurable);
        Assert.Equal("Your response must be less than 500 characters.", ErrorMessageConstants.Conversation.ReplyCharacterLimitExceeded(500));
        Assert.Equal("DefaultModels : Foo.Bar not found in configuration", ErrorMessageConstants.Configuration.ModelConfigNotFound("Foo.Bar"));
        Assert.Equal("More than one active model exists for the given model name \"gpt\".", ErrorMessageConstants.ModelManager.UniqueModelNotFound(true, "gpt"));
        Assert.StartsWith("No active model", ErrorMessageConstants.ModelManager.UniqueModelNotFound(false, "gpt"));
        Assert.Equal("We had trouble completing this request - please try again. If the problem persists, please contact support.", ErrorMessageConstants.Shared.ValidationError);

        // Quantitative sorts ahead of Qualitative, and the undefined value 5 goes last.
        Assert.Equal([ProjectGenerationType.Quantitative, ProjectGenerationType.Qualitative, (ProjectGenerationType)5],
            new[] { ProjectGenerationType.Qualitative, (ProjectGenerationType)5, ProjectGenerationType.Quantitative }.OrderByDisplayAttribute());
        // A Display attribute without an Order sorts last, like a missing one, keeping the given order.
        Assert.Equal([PromptType.Select, PromptType.Instructions, PromptType.OpenEnded],
            new[] { PromptType.Select, PromptType.Instructions, PromptType.OpenEnded }.OrderByDisplayAttribute());
        Assert.Equal("Termination URL", InterviewStatus.Aborted.ToRedirectUrlType());
        // InProgress has no redirect URL type and throws ArgumentException.
        Assert.Throws<ArgumentException>(() => InterviewStatus.InProgress.ToRedirectUrlType());
    }
}
