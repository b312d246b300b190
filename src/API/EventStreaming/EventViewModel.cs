/*
 * Holds one event's JSON payload with its project and session ids and an optional prompt id;
 * InsertionTime defaults to the UTC time at construction unless the initializer sets it.
 */
namespace Shared.API.EventStreaming;

public class EventViewModel
{
	public required string ProjectId { get; set; }
	public required string SessionId { get; set; }
	public string? PromptId { get; set; }
	public required string EventJson { get; set; }
	public DateTime InsertionTime { get; set; } = DateTime.UtcNow;
}
