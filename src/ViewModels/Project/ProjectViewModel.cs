/*
 * Describes a project by name and id, with optional consent, its questions and its prompts. The
 * name, id and consent are fixed once the object is created.
 */
namespace Shared.ViewModels.Project;

public class ProjectViewModel
{
    public required string Name { get; init; }
    public required string ProjectId { get; init; }
    public ConsentViewModel? Consent { get; init; }
    public required List<QuestionViewModel> Questions { get; set; } = [];
    public required List<Prompt.PromptViewModel> Prompts { get; set; } = [];
}
