/*
 * Tracks theme generation in order from not started to done; NotGenerated is the default value 0.
 */
namespace Shared.Enums;

public enum ThemeLoadingState {
    NotGenerated,
    Generating,
    Generated
}
