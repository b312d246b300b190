/*
 * Response with optional string-keyed choices, an optional bad-request reason and an optional end
 * reason.
 */
namespace Shared.API.Speech;

public class GenerateAnswerFromPromptResponse
{
	public Dictionary<string, string>? Choices { get; set; }

	public string? BadRequestReason { get; set; }
	public EndReason? EndReason { get; set; }
}
