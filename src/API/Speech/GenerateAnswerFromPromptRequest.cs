/*
 * Request pairing a message id with the user's response text, both required.
 */
namespace Shared.API.Speech;

public class GenerateAnswerFromPromptRequest
{
	public required string MessageV2Id { get; set; }
	public required string UserResponse { get; set; }
}
