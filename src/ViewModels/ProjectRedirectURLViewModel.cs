using Shared.Enums;
using Shared.Types.Project;

namespace Shared.ViewModels;

/// <summary>
/// Redirect target for one interview status, with extra metadata.
/// </summary>
public class ProjectRedirectURLViewModel
{
    public required string RedirectUrl { get; set; }
    public required InterviewStatus InterviewStatus { get; set; }
    
    /// <summary>
    /// Empty metadata by default, so Metadata is never null unless set so.
    /// </summary>
    public ProjectRedirectUrlMetadata Metadata { get; set; } = new();
}
