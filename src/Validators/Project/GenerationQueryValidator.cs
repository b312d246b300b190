/*
 * Checks a bare string, not a property, so other validators attach it to string properties through
 * SetValidator.
 */
using FluentValidation;
using Shared.Constants;

namespace Shared.Validators.Project;

/// <summary>
/// Validator for project generation queries/descriptions
/// </summary>
public class GenerationQueryValidator : AbstractValidator<string>
{
    public GenerationQueryValidator()
    {
        // NotEmpty fails for null, empty or whitespace-only text. The length limit applies only to
        // text that is present.
        RuleFor(query => query)
            .NotEmpty()
            .WithMessage("Project description is required.")
            .MaximumLength(Constraints._5000)
            .WithMessage($"Project description cannot exceed {Constraints._5000} characters.");
    }
}
