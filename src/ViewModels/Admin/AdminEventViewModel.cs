/*
 * Carries an admin event's name, type, generated JSON model and group namespace, all of which must
 * be set at creation.
 */
namespace Shared.ViewModels.Admin;

public class AdminEventViewModel
{
    public required string Name { get; set; }
    public required string Type { get; set; }
    public required string GeneratedJsonModel { get; set; }
    public required string GroupNamespace { get; set; }
}
