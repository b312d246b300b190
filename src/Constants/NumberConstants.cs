/*
 * Paging defaults: page 1, sizes 10 and 50, plus values just above and below 24.
 */
namespace Shared.Constants;

public static class NumberConstants
{
    public const int DefaultPage = 1;
	public const int DashboardDefaultPageSize = 10;
	public const int ResultsDefaultPageSize = 50;
	
	public const int MoreThan24Hours = 25;
	public const int LessThan24Hours = 23;
}
