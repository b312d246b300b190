/*
 * Describes one background job owned by a researcher: its type, timing and metadata. WasStarted
 * and HasEnded each test a pair of nullable values. When they return true, the compiler treats
 * those members as non-null. GetResultsLink builds a relative link to insight results only for AI
 * theme jobs whose metadata holds both a project ID and a prompt ID. It returns null otherwise.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.AspNetCore.WebUtilities;
using Shared.Enums;
using Shared.Extensions;
using Shared.Types;

namespace Shared.ViewModels.BackgroundJob;

public class BackgroundJobViewModel
{
    public required string BackgroundJobId { get; init; }
    public BackgroundJobType BackgroundJobType { get; init; }
    public DateTime? StartTime { get; set; }
    public DateTime? EstimatedEndTime { get; set; }
    public DateTime? ActualEndTime { get; set; }
    public TimeSpan? ActualDuration { get; set; }
    public required string ResearcherId { get; init; }
    public BackgroundJobMetadata Metadata { get; init; } = new();

    [MemberNotNullWhen(true, nameof(StartTime), nameof(EstimatedEndTime))]
    public bool WasStarted()
    {
        // A job with a start time but no estimated end time counts as not started.
        return StartTime.HasValue && EstimatedEndTime.HasValue;
    }

    [MemberNotNullWhen(true, nameof(ActualEndTime), nameof(ActualDuration))]
    public bool HasEnded()
    {
        // An end time without a duration counts as not ended.
        return ActualEndTime.HasValue && ActualDuration.HasValue;
    }

    public string? GetResultsLink()
    {
        if (this is
            {
                BackgroundJobType: BackgroundJobType.AiGeneratedThemes or BackgroundJobType.AiGeneratedThemesV2,
                Metadata: { ProjectId: not null, PromptId: not null }
            })
        {
            var url = "/project/{ProjectId}/results/insights/{PromptId}".GetTemplateUrl(new Dictionary<string, string>
            {
                { "{ProjectId}", Metadata.ProjectId },
                { "{PromptId}", Metadata.PromptId },
            });
            
            // The type query value is "Prompt" for AiGeneratedThemes and "Reflection" for
            // AiGeneratedThemesV2, taken from the ThemeType enum names.
            return QueryHelpers.AddQueryString(url, "type", BackgroundJobType == BackgroundJobType.AiGeneratedThemes ? ThemeType.Prompt.ToString() : ThemeType.Reflection.ToString());
        }

        return null;
    }
}
