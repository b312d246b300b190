/*
 * Gives four ways to reorder an item, each with a Display label.
 */
using System.ComponentModel.DataAnnotations;

namespace Shared.Enums;

public enum MoveDirection {
    [Display(Name = "Move Up")] Up,
    [Display(Name = "Move Down")] Down,
    [Display(Name = "Move to Top")] Top,
    [Display(Name = "Move to Bottom")] Bottom
}
