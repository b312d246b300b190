/*
 * Records a flag on one message. The message id and user type are required, while the flag id,
 * reason, details and researcher id are optional.
 */
using Shared.Enums;
// ReSharper disable UnusedAutoPropertyAccessor.Global

namespace Shared.ViewModels.Message;

public class FlaggedMessageViewModel
{
    public string? FlaggedMessageId { get; set; }
    public required string MessageV2Id { get; set; }
    public required UserType UserType { get; set; }
    public string? Reason { get; set; }
    public string? ReasonDetails { get; set; }
    public string? ResearcherId { get; set; }
}
