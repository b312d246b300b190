/*
 * Contract for responses carrying one consent view model, set only at initialization.
 */
namespace Shared.API;

using ViewModels;

public interface ISingleConsentResponse
{
	ConsentViewModel Consent { get; init; }
}
