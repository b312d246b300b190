/*
 * Researcher identity plus optional light and dark UI customizations, which can only be set at
 * creation.
 */
using Shared.ViewModels;

namespace Shared.Types;

public class ResearcherAppSettings
{
    public string? ResearcherId { get; set; }
    public string? Email { get; set; }


    public UiCustomization? CustomizationLight { get; init; }
    public UiCustomization? CustomizationDark { get; init; }
}
