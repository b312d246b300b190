/*
 * Request stating whether hidden items are included in a session preview; the flag must be set.
 */
namespace Shared.API.Session;

public class GetSessionPreviewRequest
{
	public required bool IncludeHidden { get; set; }
}
