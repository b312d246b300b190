/*
 * Session search request that includes hidden sessions unless IncludeHidden is set false.
 */
namespace Shared.API.Project;

public class GetProjectSessionsRequest : SearchRequest
{
	public bool IncludeHidden { get; set; } = true;
}
