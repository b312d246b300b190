/*
 * Holds a message's sender, text, optional question id and time. Only the message id can change
 * after creation.
 */
using Shared.Enums;

namespace Shared.ViewModels;

public class MessageViewModel
{
    public string? MessageId { get; set; }
    public required Sender Sender { get; init; }
    public required string Text { get; init; }
    public string? QuestionId { get; init; }
    public required DateTime CreatedAt { get; init; }
}
