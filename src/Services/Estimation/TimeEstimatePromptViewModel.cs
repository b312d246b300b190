/*
 * Describes a prompt by its type and whether it has a follow-up. Being a record, it compares by
 * these two values, so the time estimator can use it as a key into its estimates table.
 */
using System.Diagnostics.CodeAnalysis;
using Shared.Enums;

namespace Shared.Services.Estimation;

public record TimeEstimatePromptViewModel
{
    public required PromptType Type { get; init; }
    public required bool HasFollowup { get; init; }

    /// <summary>
    /// Added so that C# doesn't generate a default constructor.
    /// </summary>
    public TimeEstimatePromptViewModel()
    {
    }

    /// <summary>
    /// Tells the compiler this constructor sets both required properties, so callers need no object
    /// initializer.
    /// </summary>
    [SetsRequiredMembers]
    public TimeEstimatePromptViewModel(PromptType type, bool hasFollowup)
    {
        Type = type;
        HasFollowup = hasFollowup;
    }

    public void Deconstruct(out PromptType type, out bool hasFollowup)
    {
        type = Type;
        hasFollowup = HasFollowup;
    }
}
