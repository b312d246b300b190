/*
 * Checks a prompt-based project generation request. The query text goes to
 * GenerationQueryValidator, and the generation type must be a defined enum member.
 */
using FluentValidation;
using Shared.API.Project;

namespace Shared.Validators.Project;

public class GenerateProjectFromPromptRequestValidator : AbstractValidator<GenerateProjectFromPromptRequest>
{
    public GenerateProjectFromPromptRequestValidator()
    {
        RuleFor(r => r.GenerationQuery)
            .SetValidator(new GenerationQueryValidator());

        // Rejects any integer cast into the enum that matches no declared member.
        RuleFor(r => r.GenerationType)
            .IsInEnum()
            .WithMessage("Invalid project generation type selected.");
    }
}
