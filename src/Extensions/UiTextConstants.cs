/*
 * Fixed user-facing text: a save confirmation and a sub-minute time estimate.
 */
namespace Shared.Extensions;

public static class UiTextConstants
{
	public const string SaveSuccessful = "Your changes have been saved!";

	public static class PromptTimeEstimates
	{
		public static string LessThanOneMinute => "< 1 minute";
	}
}
