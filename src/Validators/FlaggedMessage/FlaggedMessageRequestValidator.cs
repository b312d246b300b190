/*
 * Caps the free-text ReasonDetails of a flag request at a shared length limit; null and empty
 * details pass.
 */
using FluentValidation;
using Shared.API;
using Shared.Constants;

namespace Shared.Validators.FlaggedMessage;

public class FlaggedMessageRequestValidator : AbstractValidator<FlaggedMessageRequest> {
    public FlaggedMessageRequestValidator() {
        this.RuleFor(request => request.ReasonDetails).MaximumLength(FlaggedMessageConstants.Validation.ReasonDetailsMaximumLength);
    }
}
