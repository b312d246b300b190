/*
 * Response with new messages (empty list by default) and whether the session is locked.
 */
using Shared.ViewModels;

namespace Shared.API;

public class SendMessageResponse
{
    public required List<MessageViewModel> NewMessages { get; init; } = [];
    public bool IsSessionLocked { get; init; }
}
