/*
 * Describes a project generation choice with its text, an image source, alt text, optional query
 * text and its type.
 */
using Shared.API.Project;

namespace Shared.ViewModels;

public class ProjectGenerationOption
{
    public required string Text { get; init; }
    public required string Src { get; init; }
    public required string? ImageAltText { get; set; }
    public required string? QueryText { get; set; }
    public required ProjectGenerationType Type { get; set; }
}
