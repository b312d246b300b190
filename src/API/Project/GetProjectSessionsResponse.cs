/*
 * Response wrapping a project's sessions view model.
 */
using Shared.ViewModels.Project;

namespace Shared.API.Project;

public class GetProjectSessionsResponse
{
	public required ProjectSessionsViewModel Project { get; set; }
}
