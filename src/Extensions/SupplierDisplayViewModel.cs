/*
 * Display model for a supplier choice, plus a singleton comparer that relies on the record's value
 * equality.
 */
using Shared.Enums;
using Shared.ViewModels;
using Humanizer;

namespace Shared.Extensions;

public record SupplierDisplayViewModel(
    SupplierName SupplierName,
    bool IsDisabled,
    string DisplayName)
{
    /// <summary>
    /// IsDisabled is true unless the supplier is enabled for the project and has at least one
    /// redirect URL; e.g. an enabled supplier with no URLs is disabled.
    /// </summary>
    public static SupplierDisplayViewModel FromSupplierViewModel(SupplierViewModel s)
        => new(
            s.SupplierName,
            !(s.IsEnabledForProject && s.ProjectRedirectURLViewModels.Any()),
            s.SupplierName.Humanize());
}

public class SupplierDisplayViewModelEqualityComparer : System.Collections.Generic.IEqualityComparer<SupplierDisplayViewModel>
{
    public static readonly SupplierDisplayViewModelEqualityComparer Instance = new SupplierDisplayViewModelEqualityComparer();

    /// <summary>
    /// The constructor is private, so use the shared Instance.
    /// </summary>
    private SupplierDisplayViewModelEqualityComparer()
    {
    }

    /// <inheritdoc />
    public bool Equals(SupplierDisplayViewModel? x, SupplierDisplayViewModel? y) => x == y;

    /// <inheritdoc />
    public int GetHashCode(SupplierDisplayViewModel obj) => GetHashCode();
}
