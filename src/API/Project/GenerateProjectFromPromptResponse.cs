/*
 * Response returning the identifier of the generated project.
 */
namespace Shared.API.Project;

public class GenerateProjectFromPromptResponse
{
	public required string ProjectId { get; set; }
}
