/*
 * Reports the result of creating a Connect project as a nullable redirect link and project id,
 * plus flags for success, an existing project id and an invalid researcher.
 */
namespace Shared.ViewModels;

public class CreateConnectProjectResponseViewModel
{
    public string? ConnectRedirectUrl { get; set; }
    public string? ConnectProjectId { get; set; }
    public bool SuccessfullyCreatedProject { get; set; }
    public bool ConnectProjectIdAlreadyExists { get; set; }
    public bool InvalidResearcher { get; set; }
}
