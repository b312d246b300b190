/*
 * Contract for responses that carry a single, settable project view model.
 */
namespace Shared.API.Project;

using ViewModels.Project;

public interface ISingleProjectResponse
{
    public ProjectViewModel Project { get; set; }
}
