/*
 * Builds CSS selector strings and DOM id values from names, using Humanizer's kebab-casing. The
 * Descendent helpers append a space-separated descendant selector under an ancestor selector.
 */
using Humanizer;

namespace Shared.Extensions;

public static class SelectorsExtensions
{
    /// <summary>
    /// E.g. SubmitButton becomes .submit-button.
    /// </summary>
    public static string ToSelector(this string nameOfSelector) => $".{nameOfSelector.Kebaberize()}";
    
    /// <summary>
    /// Removes every dot, not just the leading one.
    /// </summary>
    public static string ToClassName(this string classSelector) => classSelector.Replace(".", "");

    /// <summary>
    /// Kebab-cases the text and strips any dots, giving a bare class name.
    /// </summary>
    public static string ToSelectorText(this string text) => text.Kebaberize().ToClassName();

    public static string ToFontAwesomeClass(this string iconName) => $".fa-{iconName}";

    public static string EnforceVisibility(this string classSelector) => $"{classSelector}:visible";

    public static string ToDomIdSelector(this string idText)
    {
        return $"#{idText}";
    }

    public static string ToDomIdValue(this Guid guid)
    {
        // The Guid's default format gives engage- followed by the hyphenated 36-character form.
        return $"engage-{guid}";
    }

    public static string GetDescendentInput(this string ancestorSelector)
    {
        return $"{ancestorSelector} input";
    }

    public static string GetDescendentTextArea(this string ancestorSelector)
    {
        return $"{ancestorSelector} textarea";
    }

    public static string GetDescendentToolTipText(this string ancestorSelector)
    {
        return $"{ancestorSelector} .ant-tooltip-inner";
    }

    public static string GetDescendentWarningText(this string ancestorSelector)
    {
        return $"{ancestorSelector} .ant-alert-content";
    }

    public static string GetDescendentInputFile(this string ancestorSelector)
    {
        return $"{ancestorSelector} .input-file";
    }

    public static string GetDescendentInterviewPromptFieldTitles(this string ancestorSelector)
    {
        return $"{ancestorSelector} .interview-prompt-field-title";
    }
}
