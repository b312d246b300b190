/*
 * Project search request that includes hidden projects unless IncludeHidden is set false.
 */
namespace Shared.API.Project;

public class SearchProjectRequest : SearchRequest
{
	public bool IncludeHidden { get; set; } = true;
}
