/*
 * Listing sort directions; an unset value is Default, the zero member.
 */
namespace Shared.API.Project;

public enum SortOrder
{
	Default,
	Descending,
	Ascending,
}
