/*
 * Holds one shared application name string as a compile-time constant.
 */
namespace Shared.Constants;

public static class AppConstants
{
	public const string Engage = "Engage";
}
