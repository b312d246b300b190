/*
 * Rejects a null Consent on a create request, then checks its contents with
 * CreateConsentViewModelValidator.
 */
namespace Shared.Validators.Consent;

using API;
using FluentValidation;

public class CreateConsentRequestValidator : AbstractValidator<CreateConsentRequest> {
    public CreateConsentRequestValidator() {
        this.RuleFor(consent => consent.Consent).NotNull().SetValidator(new CreateConsentViewModelValidator());
    }
}
