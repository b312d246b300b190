/*
 * Response wrapping a project's app-state view model.
 */
using Shared.ViewModels.Project;

namespace Shared.API.Project;

public class GetProjectAppStateResponse
{
	public required ProjectAppStateViewModel Project { get; set; }
}
