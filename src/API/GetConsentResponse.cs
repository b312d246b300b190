/*
 * Response carrying one consent view model, which is fixed after initialization.
 */
using Shared.ViewModels;

namespace Shared.API;

public class GetConsentResponse : ISingleConsentResponse
{
    public required ConsentViewModel Consent { get; init; }
}
