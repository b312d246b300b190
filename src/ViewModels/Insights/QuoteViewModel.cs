/*
 * Ties one message to the tags it was given, each with a reason. It also keeps the tags that were
 * filtered out and the reason for that filtering.
 */
using System.Collections.Generic;

namespace Shared.ViewModels.Insights;

public class QuoteViewModel
{
    public required string MessageV2Id { get; set; }
    public string? FilterReason { get; set; }
    public List<TagWithReasonViewModel> TagsWithReason { get; set; } = [];
    public List<TagWithReasonViewModel> FilteredTagsWithReason { get; set; } = [];
}
