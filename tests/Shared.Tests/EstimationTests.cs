/*
 * Tests TimeEstimator end to end: it reads per-type templates from JSON, totals an interview with
 * and without padding, and turns sent messages into a participant progress percentage. It also
 * checks the configuration key helpers for estimates and TimeSpan rounding. The templates and the
 * four prompts are shared by these tests and are never mutated.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.Extensions.Configuration;
using Shared.Enums;
using Shared.Extensions;
using Shared.Services.Estimation;
using Shared.ViewModels.Insights;
using Shared.ViewModels.Message;
using Shared.ViewModels.Prompt;
using Keys = Shared.Constants.ConfigurationKey.PromptTimeEstimatesSection;

namespace Shared.Tests;

public class EstimationTests
{
    /// <summary>
    /// The string enum converter reads the "Type" names in the template keys.
    /// </summary>
    private static readonly JsonSerializerOptions Options = new() { Converters = { new JsonStringEnumConverter() } };

    /// <summary>
    /// The two OpenEnded entries differ only in HasFollowup, so a template key is the pair of type
    /// and follow-up flag.
    /// </summary>
    private const string TemplatesJson = """
        {
          "Estimates": [
            { "Key": { "Type": "Instructions", "HasFollowup": false }, "Value": "00:00:20" },
            { "Key": { "Type": "OpenEnded", "HasFollowup": true }, "Value": "00:01:30" },
            { "Key": { "Type": "OpenEnded", "HasFollowup": false }, "Value": "00:01:00" },
            { "Key": { "Type": "Select", "HasFollowup": false }, "Value": "00:00:30" }
          ],
          "Padding": "00:02:00"
        }
        """;

    private static readonly PromptTimeEstimateTemplatesViewModel Templates =
        JsonSerializer.Deserialize<PromptTimeEstimateTemplatesViewModel>(TemplatesJson, Options)!;

    /// <summary>
    /// Only p1 has follow-up instructions, so it is the only prompt that uses a HasFollowup true
    /// template.
    /// </summary>
    private static readonly List<PromptViewModel> Prompts =
    [
        new() { PromptId = "p0", Index = 0, Type = PromptType.Instructions },
        new() { PromptId = "p1", Index = 1, Type = PromptType.OpenEnded, FollowUpInstructions = "dig" },
        new() { PromptId = "p2", Index = 2, Type = PromptType.Select },
        new() { PromptId = "p3", Index = 3, Type = PromptType.Instructions },
    ];

    private static MessageV2ViewModel Message(string promptId, Sender sender) => new()
    {
        MessageV2Id = Guid.NewGuid().ToString(), Text = "t", Sender = sender, CreatedAt = DateTime.UtcNow,
        ConversationPart = ConversationPart.Prompt, PromptId = promptId
    };

    [Fact]
    public void Interview_length_is_estimated_from_templates_read_from_json()
    {
        var estimator = new TimeEstimator(Templates, maxOpenEndedFollowUps: 2);
        // HasFollowup is derived here from FollowUpInstructions being non-null.
        var prompts = Prompts.Select(p => new TimeEstimatePromptViewModel(p.Type, p.FollowUpInstructions != null)).ToList();

        // 20 + 90 + 30 + 20 = 160s for the prompts, plus 120s of padding, gives 280s.
        Assert.Equal(TimeSpan.FromSeconds(280), estimator.Estimate(prompts));
        Assert.Equal(TimeSpan.FromSeconds(160), estimator.Estimate(prompts, includePadding: false));
        // No template exists for Image, so estimating an Image prompt throws
        // NotSupportedException.
        Assert.Throws<NotSupportedException>(() => estimator.Estimate([new(PromptType.Image, false)]));

        var roundTrip = JsonSerializer.Deserialize<PromptTimeEstimateTemplatesViewModel>(JsonSerializer.Serialize(Templates, Options), Options)!;
        // Both lists are sorted by duration before comparing, so the assertion does not depend on
        // the order of the entries.
        Assert.Equal(Templates.Estimates.OrderBy(e => e.Value), roundTrip.Estimates.OrderBy(e => e.Value));
        // Renaming Select to Instructions produces two entries keyed Instructions/false, and
        // deserialization rejects the duplicate with an ArgumentException.
        var duplicate = TemplatesJson.Replace("\"Select\"", "\"Instructions\"");
        Assert.ThrowsAny<ArgumentException>(() => JsonSerializer.Deserialize<PromptTimeEstimateTemplatesViewModel>(duplicate, Options));
    }

    [Fact]
    public void Participant_progress_counts_finished_prompts_and_the_current_one()
    {
        // With maxOpenEndedFollowUps 2, an open-ended prompt is split into 2 + 1 = 3 turns for
        // progress. Percentages are taken against the 160s total without padding and rounded to
        // the nearest whole number: 50/160 gives 31, 110/160 gives 69 and 140/160 gives 88.
        var estimator = new TimeEstimator(Templates, maxOpenEndedFollowUps: 2);
        List<MessageV2ViewModel> messages = [Message("p0", Sender.System), Message("p1", Sender.System), Message("p1", Sender.Participant)];

        // A completed interview reports 100 whatever its messages are.
        Assert.Equal(100, estimator.ParticipantPercentage(Prompts, "p1", messages, InterviewStatus.Completed));
        // 20s done, plus one of three open-ended turns of 90s, out of 160s.
        Assert.Equal(31, estimator.ParticipantPercentage(Prompts, "p1", messages, InterviewStatus.InProgress));
        // The current prompt has no message yet, so only the 110s of finished prompts count.
        Assert.Equal(69, estimator.ParticipantPercentage(Prompts, "p2", messages, InterviewStatus.InProgress));
        // A current select prompt counts in full: (110 + 30) / 160.
        Assert.Equal(88, estimator.ParticipantPercentage(Prompts, "p2", [.. messages, Message("p2", Sender.System)], InterviewStatus.InProgress));
        // An interview in progress with no messages yet has made no progress.
        Assert.Equal(0, estimator.ParticipantPercentage(Prompts, "p0", [], InterviewStatus.InProgress));
    }

    [Fact]
    public void Estimate_settings_keys_and_rounding()
    {
        var openEnded = new TimeEstimatePromptViewModel(PromptType.OpenEnded, true);
        // The key format is the type's display name, an underscore and the follow-up flag, under
        // the PromptTimeEstimate section.
        var config = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["PromptTimeEstimate:Open-Ended_True"] = "00:01:30",
            ["PromptTimeEstimate:Padding"] = "00:02:00",
        }).Build();

        Assert.Equal("Open-Ended_True", Keys.TimeEstimate(openEnded));
        Assert.Equal(TimeSpan.FromSeconds(90), config.GetValue<TimeSpan>(Keys.TimeEstimateFullPath(openEnded)));
        Assert.Equal(TimeSpan.FromMinutes(2), config.GetValue<TimeSpan>(Keys.PaddingFullPath()));

        // Partial minutes round up (2:30 becomes 3:00), whole minutes stay unchanged, and a
        // negative value is returned as is.
        Assert.Equal(TimeSpan.FromMinutes(3), new TimeSpan(0, 2, 30).RoundUpToMinute());
        Assert.Equal(TimeSpan.FromMinutes(2), TimeSpan.FromMinutes(2).RoundUpToMinute());
        Assert.Equal(TimeSpan.FromSeconds(-30), TimeSpan.FromSeconds(-30).RoundUpToMinute());
    }
}
