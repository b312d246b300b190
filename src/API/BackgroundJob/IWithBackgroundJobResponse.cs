/*
 * Contract for responses that carry one background job view model.
 */
namespace Shared.API.BackgroundJob;

using ViewModels.BackgroundJob;

public interface IWithBackgroundJobResponse
{
	BackgroundJobViewModel BackgroundJob { get; init; }
}
