/*
 * Requires ConsentUpdate to be present and non-default, then validates it with
 * UpdateConsentViewModelValidator.
 */
namespace Shared.Validators.Consent;

using API;
using FluentValidation;

public class UpdateConsentRequestValidator : AbstractValidator<UpdateConsentRequest> {
    public UpdateConsentRequestValidator() {
        this.RuleFor(consent => consent.ConsentUpdate).NotEmpty().SetValidator(new UpdateConsentViewModelValidator());
    }
}
