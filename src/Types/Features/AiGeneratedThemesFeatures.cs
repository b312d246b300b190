/*
 * Holds a session count that must be set when the object is created.
 */
namespace Shared.Types.Features;

public class AiGeneratedThemesFeatures
{
    public required int SessionsCount { get; init; }
}
