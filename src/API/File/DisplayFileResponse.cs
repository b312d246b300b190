/*
 * Response wrapping a single required URL for displaying a file.
 */
namespace Shared.API.File;

public class DisplayFileResponse
{
	public required string Url { get; set; }
}
