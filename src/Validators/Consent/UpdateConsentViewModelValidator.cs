/*
 * Accepts a consent update only when its Text is not null, empty or whitespace.
 */
namespace Shared.Validators.Consent;

using FluentValidation;
using ViewModels;

public class UpdateConsentViewModelValidator : AbstractValidator<UpdateConsentViewModel> {
    public UpdateConsentViewModelValidator() {
        this.RuleFor(consent => consent.Text).NotEmpty();
    }
}
