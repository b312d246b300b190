/*
 * Request body for flagging a message, with a required reason and its details.
 */
namespace Shared.API;

public class FlaggedMessageRequest
{
    public required string Reason { get; set; }
    public required string ReasonDetails { get; set; }
}
