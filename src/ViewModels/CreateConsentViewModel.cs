/*
 * Holds only the text for a new consent, which must be set when the object is created.
 */
namespace Shared.ViewModels;

public class CreateConsentViewModel
{
    public required string Text { get; init; }
}
