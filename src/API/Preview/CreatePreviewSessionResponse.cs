/*
 * Response returning the identifier of a preview session.
 */
namespace Shared.API.Preview;

public class CreatePreviewSessionResponse
{
	public required string PreviewSessionId { get; set; }
}
