/*
 * Request to create a project from a view model, with flags marking it as a clone or as generated;
 * both flags are false unless set.
 */
using Shared.ViewModels.Project;

namespace Shared.API.Project;

public class CreateOrCloneProjectRequest
{
	public required CreateOrCloneProjectViewModel Project { get; set; }
	public bool IsClone { get; set; }
	public bool IsGenerated { get; set; }
}
