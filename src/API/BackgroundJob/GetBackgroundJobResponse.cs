/*
 * Response carrying one background job view model, which is set once at construction and cannot
 * change afterwards.
 */
using Shared.ViewModels.BackgroundJob;

namespace Shared.API.BackgroundJob;

public class GetBackgroundJobResponse : IWithBackgroundJobResponse
{
	public required BackgroundJobViewModel BackgroundJob { get; init; }
}
