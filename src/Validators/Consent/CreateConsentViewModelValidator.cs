/*
 * Accepts new consent content only when Text is neither null, empty nor whitespace.
 */
namespace Shared.Validators.Consent;

using FluentValidation;
using ViewModels;

public class CreateConsentViewModelValidator : AbstractValidator<CreateConsentViewModel> {
    public CreateConsentViewModelValidator() {
        this.RuleFor(consent => consent.Text).NotEmpty();
    }
}
