/*
 * Carries a consent record's id and its text. Both must be set when the object is created and
 * cannot change afterward.
 */
namespace Shared.ViewModels;

public class ConsentViewModel
{
    public required string ConsentId { get; init; }
    public required string Text { get; init; }
}
