/*
 * Holds a tag histogram keyed by string and keeps any other JSON properties it is given.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Shared.ViewModels.Insights;

public class ResearchInsightMetadata
{
    public IDictionary<string, TagResearchQueryHistogramItem> TagResearchQueryHistogram { get; set; } = new Dictionary<string, TagResearchQueryHistogramItem>();
    
    /// <summary>
    /// Unknown JSON properties are stored here when reading and written back out when writing, so
    /// they survive a round trip.
    /// </summary>
    [JsonExtensionData]
    public Dictionary<string, object>? AdditionalData { get; set; }
}
