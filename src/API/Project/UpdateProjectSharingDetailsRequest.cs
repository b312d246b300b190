/*
 * Request wrapping a redirect URL view model to create or update, set once at construction.
 */
using Shared.ViewModels;

namespace Shared.API.Project;

public class UpdateProjectSharingDetailsRequest
{
	public required CreateOrUpdateProjectRedirectUrlViewModel CreateOrUpdateProjectRedirectUrlViewModel { get; init; }
}
