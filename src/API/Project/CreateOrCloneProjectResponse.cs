/*
 * Response returning the identifier of a created or cloned project.
 */
namespace Shared.API.Project;

public class CreateOrCloneProjectResponse
{
	public required string ProjectId { get; set; }
}
