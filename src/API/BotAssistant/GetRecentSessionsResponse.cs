/*
 * Response listing recent sessions; Sessions starts as an empty list, so it is non-null unless a
 * caller sets it to null.
 */
using Shared.ViewModels.BotAssistant;

namespace Shared.API.BotAssistant;

public class GetRecentSessionsResponse
{
	public List<RecentSessionViewModel> Sessions { get; set; } = new();
}
