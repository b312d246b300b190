/*
 * Describes a research query in full: input, type, optional theme, UI position, optional bounds,
 * tag rules and tags.
 */
using System.Collections.Generic;
using Shared.Enums;

namespace Shared.ViewModels.Insights;
// ReSharper disable UnusedAutoPropertyAccessor.Global

public class ResearchQueryViewModel
{
    public required string Input { get; set; }
    public required InsightType InsightType { get; set; }
    public ThemeType? ThemeType { get; set; }
    public required int UiIndex { get; init; }
    public int? UpperBounds { get; set; }
    public int? LowerBounds { get; set; }
    /// <summary>
    /// Nullable here, unlike the plain bool on CreateResearchQueryViewModel, so a value that was
    /// never given stays null instead of becoming false.
    /// </summary>
    public bool? IsMutuallyExclusive { get; set; }
    public bool? AllowAdditionalTags { get; set; }
    public int? AdditionalTagLimit { get; set; }
    
    public List<TagViewModel> Tags { get; set; } = [];
}
