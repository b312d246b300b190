/*
 * Lists theme kinds; only the first two have Display names, while Prompt and Reflection have none.
 */
using System.ComponentModel.DataAnnotations;

namespace Shared.Enums;

public enum ThemeType {
    [Display(Name = "AI-Generated Themes")]
    AiGenerated,
    [Display(Name = "Custom Insights")]
    Custom,
    Prompt,
    Reflection
}
