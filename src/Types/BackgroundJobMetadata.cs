/*
 * Carries optional identifiers and feature settings for a background job; JSON properties with no
 * matching member are kept in AdditionalData rather than dropped.
 */
using System.Text.Json.Serialization;
using Shared.Types.Features;
using Shared.ViewModels;

namespace Shared.Types;

public class BackgroundJobMetadata
{
    public string? PromptId { get; set; }
    public string? ProjectId { get; set; }
    public AiGeneratedThemesFeatures? AiGeneratedThemesFeatures { get; set; }

    public AiResearcherDirectedInsightsFeatures? AiResearcherDirectedInsightsFeatures { get; set; }

    [JsonExtensionData]
    public Dictionary<string, object>? AdditionalData { get; set; }
}
