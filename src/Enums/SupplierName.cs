/*
 * Names suppliers numbered from 1, so the default 0 matches none of them; the Display names hold
 * each one's label.
 */
using System.ComponentModel.DataAnnotations;

namespace Shared.Enums;

public enum SupplierName {
    [Display(Name = "Connect™")]
    Connect = 1,
    [Display(Name = "Prime Panels™")]
    PrimePanels = 2,
    [Display(Name = "External Supplier")]
    External = 3
}
