/*
 * Checks a create-or-clone request by requiring its Project and then applying the view-model rules
 * to that Project.
 */
using FluentValidation;
using Shared.API.Project;

namespace Shared.Validators.Project;

public class CreateOrCloneProjectRequestValidator : AbstractValidator<CreateOrCloneProjectRequest>
{
    public CreateOrCloneProjectRequestValidator()
    {
        // A nested validator does not run on a null Project, so NotNull is what reports a missing
        // project.
        RuleFor(request => request.Project)
            .NotNull()
            .WithMessage("Project cannot be null.")
            .SetValidator(new CreateOrCloneProjectViewModelValidator());
    }
}
