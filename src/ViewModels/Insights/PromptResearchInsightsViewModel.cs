/*
 * Lists the research queries for one prompt, along with the prompt's type, topic, text, position
 * and whether it can be analyzed.
 */
using Shared.Enums;

namespace Shared.ViewModels.Insights;

public class PromptResearchInsightsViewModel
    {
        public required string PromptId { get; set; }
        public required PromptType PromptType { get; set; }
        public required string Topic { get; set; }
        public required string Text { get; set; }
        public required int Index { get; set; }
        public required bool IsEligibleForAnalysis { get; set; }
        public required IReadOnlyList<ResearchQueryPreviewViewModel> ResearchQueries { get; set; } = [];
        
        /// <summary>
        /// Maps each theme type to a time and starts empty. As a dictionary it holds at most one
        /// time per theme type.
        /// </summary>
        public Dictionary<ThemeType, DateTime> ThemeGenerationTimestamps { get; set; } = [];
    }
