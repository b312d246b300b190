/*
 * Response returning one consent view model; it implements ISingleConsentResponse.
 */
using Shared.ViewModels;

namespace Shared.API;

public class UpdateConsentResponse : ISingleConsentResponse
{
    public required ConsentViewModel Consent { get; init; }
}
