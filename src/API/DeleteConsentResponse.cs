/*
 * Response carrying one consent view model; it also implements ISingleConsentResponse.
 */
using Shared.ViewModels;

namespace Shared.API;

public class DeleteConsentResponse : ISingleConsentResponse
{
    public required ConsentViewModel Consent { get; init; }
}
