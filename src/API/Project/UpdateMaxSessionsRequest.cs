/*
 * Request carrying a required integer value for the maximum sessions setting.
 */
namespace Shared.API.Project;

public class UpdateMaxSessionsRequest
{
	public required int Value { get; set; }
}
