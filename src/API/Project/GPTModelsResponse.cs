/*
 * Lists available GPT model names and the selected one, which may be null.
 */
namespace Shared.API.Project;

public class GPTModelsResponse
{
	public required IReadOnlyCollection<string> GPTModels { get; set; }
	public string? CurrentlySelectedGPTModel { get; set; }
}
