/*
 * Carries only the new consent text, which must be set when the object is created.
 */
namespace Shared.ViewModels;

public class UpdateConsentViewModel
{
    public required string Text { get; init; }
}
