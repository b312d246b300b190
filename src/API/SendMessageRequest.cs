/*
 * Request body wrapping the message view model to send, set at initialization.
 */
using Shared.ViewModels;

namespace Shared.API;

public class SendMessageRequest
{
    public required SendMessageViewModel Message { get; init; }
}
