/*
 * Response returning prompt view models; the list must be set at construction.
 */
using Shared.ViewModels.Prompt;

namespace Shared.API.Project;

public class UpdateProjectPromptsResponse
{
	public required List<PromptViewModel> Prompts { get; set; } = new();
}
