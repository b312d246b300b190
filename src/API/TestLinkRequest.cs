/*
 * Request naming a supplier, its query-string parameters and an optional extra query string.
 */
using Shared.Enums;

namespace Shared.API;

public class TestLinkRequest
{
    public SupplierName SupplierName { get; set; }
    public Dictionary<string, string> QueryStringParameters { get; set; } = [];
    public string? AdditionalQueryString { get; set; }
}
