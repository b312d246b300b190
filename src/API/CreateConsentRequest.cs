/*
 * Request body carrying the consent view model to be created.
 */
using Shared.ViewModels;

namespace Shared.API;

public class CreateConsentRequest
{
    public required CreateConsentViewModel Consent { get; set; }
}
