/*
 * Project generation kinds; Display attributes order Quantitative first, labelled Mixed-Methods.
 */
using System.ComponentModel.DataAnnotations;

namespace Shared.API.Project;

public enum ProjectGenerationType
{
    [Display(Order = 2)]
    Qualitative,

    [Display(Name = "Mixed-Methods", Order = 1)]
    Quantitative,
}
