/*
 * Carries the list of prompt create-or-update entries for a project.
 */
namespace Shared.ViewModels.Project;

public class UpdateProjectPromptsViewModel
{
    public required List<Prompt.CreateOrUpdatePromptViewModel> Prompts { get; set; } = [];
}
