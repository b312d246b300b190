/*
 * Holds an event's JSON payload tagged with an event type, plus its project and session ids and an
 * optional prompt id.
 */
namespace Shared.API.EventStreaming;

public class FlaggedEventViewModel
{
	public required string ProjectId { get; set; }
	public required string SessionId { get; set; }
	public required string EventType { get; set; }
	public string? PromptId { get; set; }
	public required string EventJson { get; set; }
}
