/*
 * Checks a rename request by applying ProjectNameValidator to NewName, the same rules used at
 * creation.
 */
using FluentValidation;
using Shared.API.Project;

namespace Shared.Validators.Project;

public class RenameProjectRequestValidator : AbstractValidator<RenameProjectRequest>
{
    public RenameProjectRequestValidator()
    {
        RuleFor(request => request.NewName)
            .SetValidator(new ProjectNameValidator());
    }
}
