/*
 * Pairs a list of session previews with a session count that is stored separately from the list.
 */
using Shared.ViewModels.Session;

namespace Shared.ViewModels.Project;

public class ProjectSessionsViewModel
{
    public required int SessionsCount { get; set; }
    public required List<SessionPreviewViewModel> Sessions { get; set; } = [];
}
