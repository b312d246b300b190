/*
 * Response with an optional connect project id, an external-suppliers switch, and supplier view
 * models keyed by supplier name; the last two are set once at construction.
 */
using Shared.Enums;
using Shared.ViewModels;

namespace Shared.API.Project;

public class GetProjectSharingDetailsResponse
{
	public string? ConnectProjectId { get; set; }
	public required bool AreExternalSuppliersEnabled { get; init; }

	public required IReadOnlyDictionary<SupplierName, SupplierViewModel> SupplierViewModels { get; init; }
}
