/*
 * Search text, paging and sorting inputs that a paged listing request carries.
 */
namespace Shared.API.Project;

public interface ISearchRequest
{
	public string? Search { get; set; }
	public int Page { get; set; }
	public int Size { get; set; }
	public SortOrder Sort { get; set; }
	public string? FieldName { get; set; }
}
