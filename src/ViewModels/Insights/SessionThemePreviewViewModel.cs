/*
 * Identifies a session in a theme preview by its id alone, which must be set.
 */
namespace Shared.ViewModels.Insights;

public class SessionThemePreviewViewModel
{
    public required string SessionId { get; set; }
}
