/*
 * Lists insight kinds, each with a Display name equal to its member name; values run 0 to 2.
 */
using System.ComponentModel.DataAnnotations;

namespace Shared.Enums;

public enum InsightType {
    [Display(Name = "Range")]
    Range,
    [Display(Name = "Theme")]
    Theme,
    [Display(Name = "Tag")]
    Tag,
}
