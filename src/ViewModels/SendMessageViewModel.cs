/*
 * Carries the text and time of a message being sent, both fixed at creation.
 */
namespace Shared.ViewModels;

public class SendMessageViewModel
{
    public required string Text { get; init; }
    public required DateTime CreatedAt { get; init; }
}
