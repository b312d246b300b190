/*
 * Lists session inclusion states; Included comes first, so it is the default value 0.
 */
namespace Shared.Enums;

public enum SessionFlagState {
    Included,
    Excluded,
    ExcludedAndHidden
}
