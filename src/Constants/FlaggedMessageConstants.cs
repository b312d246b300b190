/*
 * Validation limit: flagged message reason details may reach length 5000.
 */
namespace Shared.Constants;

public static class FlaggedMessageConstants
{
	public static class Validation
	{
		public const int ReasonDetailsMaximumLength = 5000;
	}
}
