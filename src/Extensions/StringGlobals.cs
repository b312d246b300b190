/*
 * Newline constant plus a helper repeating it a given number of times.
 */
using System.Linq;

namespace Shared.Extensions;

public static class StringGlobals
{
    public const string Ln = "\n";

    public static string NewLines(int count) =>
        count == 1 ? Ln : string.Concat(Enumerable.Repeat(Ln, count));
}
