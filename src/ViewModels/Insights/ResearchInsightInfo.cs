/*
 * Tracks theme generation for one prompt. It works out its loading state from the last generation
 * time and from whether the prompt's queries have insights.
 */
using System.Collections.Generic;
using System.Linq;
using Shared.Enums;

namespace Shared.ViewModels.Insights;

public class ResearchInsightInfo
{
    public required string PromptId { get; set; }
    public required BackgroundJobType BackgroundJobType { get; set; }
    public required ThemeType ThemeType { get; set; }

    public DateTime? LastGenerated { get; set; }

    /// <summary>
    /// No time means NotGenerated. A time with at least one query, where every query has an
    /// insight, means Generated. Anything else, including a time with no queries, means Generating.
    /// </summary>
    public ThemeLoadingState LoadingState
    {
        get
        {
            if (LastGenerated is null)
            {
                return ThemeLoadingState.NotGenerated;
            }

            if (ResearchQueries.Any() && ResearchQueries.All(rq => rq.ResearchInsight != null))
            {
                return ThemeLoadingState.Generated;
            }

            return ThemeLoadingState.Generating;
        }
    }
    public List<ResearchQueryPreviewViewModel> ResearchQueries { get; set; } = [];
}
