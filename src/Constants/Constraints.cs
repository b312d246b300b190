/*
 * Integer limits from 50 to 10000, each constant named after its own value, so _500 is 500.
 */
namespace Shared.Constants;

public static class Constraints
{
    public const int _50 = 50;
    public const int _100 = 100;
    public const int _250 = 250;
    public const int _500 = 500;
    public const int _1000 = 1000;
    public const int _4000 = 4000;
    public const int _5000 = 5000;
    public const int _10000 = 10000;
}
