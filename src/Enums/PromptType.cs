/*
 * Lists prompt kinds, with Display names only where the label differs from the member name; for
 * example, Select shows as Multi-Choice.
 */
using System.ComponentModel.DataAnnotations;

namespace Shared.Enums;

public enum PromptType {
    Instructions,
    [Display(Name = "Open-Ended")] OpenEnded,
    [Display(Name = "Multi-Choice")] Select,
    [Display(Name = "Interview")] UnstructuredInterview,
    Image
}
