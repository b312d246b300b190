/*
 * Checks a project name as a bare string, and both the create-or-clone and rename validators use
 * it.
 */
using FluentValidation;
using Shared.Constants;

namespace Shared.Validators.Project;

public class ProjectNameValidator : AbstractValidator<string>
{
    public ProjectNameValidator()
    {
        // Whitespace-only names fail NotEmpty. MaximumLength counts characters against
        // Constraints._50.
        RuleFor(name => name)
            .NotEmpty()
            .WithMessage("Project name is required.")
            .MaximumLength(Constraints._50)
            .WithMessage($"Project name cannot exceed {Constraints._50} characters.");
    }
}
