/*
 * Request to generate a project from a query string and a generation type.
 */
namespace Shared.API.Project;

public class GenerateProjectFromPromptRequest
{
	public required string GenerationQuery { get; set; }
	public required ProjectGenerationType GenerationType { get; set; }
}
