/*
 * Request body wrapping the consent changes in an update view model.
 */
using Shared.ViewModels;

namespace Shared.API;

public class UpdateConsentRequest
{
    public required UpdateConsentViewModel ConsentUpdate { get; init; }
}
