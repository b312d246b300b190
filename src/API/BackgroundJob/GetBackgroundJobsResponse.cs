/*
 * Response carrying background job view models, an empty list when unset.
 */
namespace Shared.API.BackgroundJob;

using ViewModels.BackgroundJob;

public class GetBackgroundJobsResponse
{
	public List<BackgroundJobViewModel> BackgroundJobs { get; init; } = new();
}
