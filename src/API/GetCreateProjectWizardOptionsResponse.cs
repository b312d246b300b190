/*
 * Response exposing the project generation options as a read-only list.
 */
using Shared.ViewModels;

namespace Shared.API;

public class GetCreateProjectWizardOptionsResponse
{
    public required IReadOnlyList<ProjectGenerationOption> GenerationOptions { get; init; }
}
