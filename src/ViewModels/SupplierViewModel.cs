/*
 * Describes a supplier's setup for a project: its name, the participant id parameter, whether it
 * is enabled, and its redirect URLs.
 */
using Shared.Enums;

namespace Shared.ViewModels;

public class SupplierViewModel
{
    public required SupplierName SupplierName { get; set; }
    public required string ParticipantIdParameterName { get; set; }
    public required bool IsEnabledForProject { get; set; }
    
    /// <summary>
    /// Starts as an empty list, so callers can add entries without checking for null.
    /// </summary>
    public ICollection<ProjectRedirectURLViewModel> ProjectRedirectURLViewModels { get; set; } =
        new List<ProjectRedirectURLViewModel>();
}
