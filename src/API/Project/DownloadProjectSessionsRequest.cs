/*
 * Download request for a project's sessions with an optional timezone; Id returns ProjectId to
 * satisfy IEntityId.
 */
namespace Shared.API.Project;

public class DownloadProjectSessionsRequest : IEntityId
{
	public required string ProjectId { get; set; }
	public string? Timezone { get; set; }

	public string Id => ProjectId;
}
