/*
 * Carries only the required name for a project being created or cloned.
 */
namespace Shared.ViewModels.Project;

public class CreateOrCloneProjectViewModel
{
    public required string Name { get; set; }
}
