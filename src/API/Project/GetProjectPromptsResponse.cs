/*
 * Response giving a project's prompts, a speech-mode flag, time estimate templates set once at
 * construction, and a project generation flag.
 */
using Shared.ViewModels.Insights;
using Shared.ViewModels.Prompt;

namespace Shared.API.Project;

public class GetProjectPromptsResponse
{
	public required List<PromptViewModel> Prompts { get; set; } = new();

	/// <summary>
	/// Required yet nullable: callers must set it but may pass null.
	/// </summary>
	public required bool? IsGeneratingProject { get; set; }
	public required bool IsSpeechModeEnabled { get; set; }

	public required PromptTimeEstimateTemplatesViewModel TimeEstimateInfo { get; init; }
}
