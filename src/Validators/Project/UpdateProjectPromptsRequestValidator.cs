/*
 * Checks a prompts update by requiring its Project and then applying
 * UpdateProjectPromptsViewModelValidator to it.
 */
using FluentValidation;
using Shared.API.Project;
using Shared.ViewModels.Project;

namespace Shared.Validators.Project;

public class UpdateProjectPromptsRequestValidator : AbstractValidator<UpdateProjectPromptsRequest>
{
    public UpdateProjectPromptsRequestValidator()
    {
        // A nested validator does not run on a null Project, so NotNull supplies the error for a
        // missing project.
        RuleFor(request => request.Project)
            .NotNull()
            .WithMessage("Project cannot be null.")
            .SetValidator(new UpdateProjectPromptsViewModelValidator());
    }
}
