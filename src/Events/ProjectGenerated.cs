/*
 * Event payload carrying a generated project's identifier and name, both required.
 */
namespace Shared.Events;

public class ProjectGenerated
{
    public required string ProjectId { get; set; }
    public required string ProjectName { get; set; }
}
