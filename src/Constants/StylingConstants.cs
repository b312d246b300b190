/*
 * Holds a DOM element id and one space-separated string listing border, background and text
 * classes for four colour variants.
 */
namespace Shared.Constants;

public static class StylingConstants {
    public const string ScrollingContainerId = "scrolling-container";
    public const string AiSpeechClasses = "cr-border-primary-border cr-bg-primary-bg cr-text-primary-active cr-border-success-border cr-bg-success-bg cr-text-success-active cr-border-warning-border cr-bg-warning-bg cr-text-warning-active cr-border-danger-border cr-bg-danger-bg cr-text-danger-active";
}
