/*
 * Rejects any FlagState that is not a defined value of its enum type.
 */
using FluentValidation;
using Shared.API.Session;

namespace Shared.Validators.Session;

public class SetFlagRequestValidator : AbstractValidator<SetFlagRequest>
{
    public SetFlagRequestValidator()
    {
        RuleFor(req => req.FlagState).IsInEnum();
    }
}
