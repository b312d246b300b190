/*
 * Rejects a consent view model whose ConsentId or Text is null, empty or default-valued.
 */
namespace Shared.Validators.Consent;

using FluentValidation;
using ViewModels;

public class ConsentViewModelValidator : AbstractValidator<ConsentViewModel> {
    public ConsentViewModelValidator() {
        this.RuleFor(consent => consent.ConsentId).NotEmpty();
        this.RuleFor(consent => consent.Text).NotEmpty();
    }
}
