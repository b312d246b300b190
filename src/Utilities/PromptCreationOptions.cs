/*
 * Mutable settings bag for prompt creation, defaulting to the minimum option count with every flag
 * off.
 */
using Shared.Constants;

namespace Shared.Utilities;

public class PromptCreationOptions
{
    public int NumberOfOptions { get; set; } = ProjectConstants.MinimumOptionCount;
    public bool SelectMany { get; set; } = false;
    public bool IncludeFollowUpInstructions { get; set; } = false;
    public bool IncludeInitialInstructions { get; set; } = false;
}
