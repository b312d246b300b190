/*
 * Collects the inputs for a new research query: type, input text, optional bounds, a mutual
 * exclusivity flag and tags.
 */
using Shared.Enums;

namespace Shared.ViewModels.Insights;

public class CreateResearchQueryViewModel
{

    public InsightType InsightType { get; set; }
    public string Input { get; set; } = string.Empty;
    public int? UpperBounds { get; set; }
    public int? LowerBounds { get; set; }
    public bool IsMutuallyExclusive { get; set; } = false;
    public ICollection<CreateTagViewModel> Tags { get; set; } = [];
    /// <summary>
    /// Defaults to 1 and can only be set while the object is being created.
    /// </summary>
    public int UiIndex { get; init; } = 1;
    /// <summary>
    /// Getter-only and filled once from a new GUID, so each instance gets its own key that never
    /// changes.
    /// </summary>
    public string BlazorKey { get; } = Guid.NewGuid().ToString();
}
