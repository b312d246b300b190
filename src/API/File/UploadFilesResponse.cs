/*
 * Response listing file view models; Files starts as an empty list rather than null.
 */
using Shared.ViewModels;

namespace Shared.API.File;

public class UploadFilesResponse
{
	public List<EngageFileViewModel> Files { get; set; } = new();
}
