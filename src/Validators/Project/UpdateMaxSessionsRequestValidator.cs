/*
 * Checks the max-sessions update: zero is accepted and any negative Value is rejected.
 */
using FluentValidation;
using Shared.API.Project;

namespace Shared.Validators.Project;

public class UpdateMaxSessionsRequestValidator : AbstractValidator<UpdateMaxSessionsRequest>
{
    public UpdateMaxSessionsRequestValidator()
    {
        RuleFor(request => request.Value)
            .GreaterThanOrEqualTo(0);
    }
}
