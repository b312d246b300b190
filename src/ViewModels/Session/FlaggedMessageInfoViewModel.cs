/*
 * Describes one reported message by an identifier, reason, details, the message text and the
 * report time, all of them required.
 */
namespace Shared.ViewModels.Session;

public class FlaggedMessageInfoViewModel
{
    public required string Identifier { get; set; }
    public required string Reason { get; set; }
    public required string ReasonDetails { get; set; }
    public required string Message { get; set; }
    public required DateTime ReportedAt { get; set; }
}
