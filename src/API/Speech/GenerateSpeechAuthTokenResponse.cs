/*
 * Response with a speech auth token and its region, both required.
 */
namespace Shared.API.Speech;

public class GenerateSpeechAuthTokenResponse
{
	public required string Token { get; set; }
	public required string Region { get; set; }
}
