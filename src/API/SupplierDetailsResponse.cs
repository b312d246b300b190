/*
 * Response listing suppliers and, for each supplier, its required parameter strings; both start
 * empty.
 */
using Shared.Enums;

namespace Shared.API;

public class SupplierDetailsResponse
{
    public List<SupplierName> Suppliers { get; set; } = [];
    public Dictionary<SupplierName, List<string>> RequiredParametersPerSupplier { get; set; } = [];
}
