/*
 * Response carrying one session view model, required at initialization.
 */
using Shared.ViewModels.Session;

namespace Shared.API;

public class TakeSessionResponse
{
    public required SessionViewModel Session { get; init; }
}
