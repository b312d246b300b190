/*
 * Shared search parameters: optional text, page, size, optional sort field and sort order; Page
 * and Size are zero unless set.
 */
namespace Shared.API.Project;

public class SearchRequest : ISearchRequest
{
	public string? Search { get; set; }
	public int Page { get; set; }
	public int Size { get; set; }
	public string? FieldName { get; set; }
	public SortOrder Sort { get; set; }
}
