/*
 * Request option for theme details; IncludeHidden is true unless the caller sets it false.
 */
namespace Shared.API.Insights;

public class GetThemeDetailsRequest
{
	public bool IncludeHidden { get; set; } = true;
}
