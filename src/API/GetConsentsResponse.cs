/*
 * Response carrying a list of consent view models, set at initialization.
 */
using Shared.ViewModels;

namespace Shared.API;

public class GetConsentsResponse
{
    public required List<ConsentViewModel> Consents { get; init; }
}
