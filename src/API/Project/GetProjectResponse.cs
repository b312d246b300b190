/*
 * Response wrapping one project view model as an ISingleProjectResponse.
 */
using Shared.ViewModels.Project;

namespace Shared.API.Project;

public class GetProjectResponse : ISingleProjectResponse
{
	public required ProjectViewModel Project { get; set; }
}
