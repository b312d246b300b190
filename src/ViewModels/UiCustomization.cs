/*
 * Holds an optional logo URL and style strings that default to empty rather than null.
 */
namespace Shared.ViewModels;

public class UiCustomization
{
    public string? LogoUrl { get; init; }
    public string LogoStyles { get; init; } = string.Empty;
    public string AppbarStyles { get; init; } = string.Empty;
}
