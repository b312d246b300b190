/*
 * Request carrying the required new name for a project.
 */
namespace Shared.API.Project;

public class RenameProjectRequest
{
	public required string NewName { get; set; }
}
