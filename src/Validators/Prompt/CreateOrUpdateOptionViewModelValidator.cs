/*
 * Checks one prompt option: Text must be non-empty and at most Constraints._100 characters long,
 * and Value must be greater than zero.
 */
using FluentValidation;
using Shared.Constants;
using Shared.ViewModels.Prompt;

namespace Shared.Validators.Prompt;

public class CreateOrUpdateOptionViewModelValidator : AbstractValidator<CreateOrUpdateOptionViewModel>
{
    
    public CreateOrUpdateOptionViewModelValidator()
    {
        RuleFor(option => option.Text)
            .NotEmpty()
            .WithMessage("Option cannot be empty.")
            .MaximumLength(Constraints._100)
            .WithMessage($"Option text cannot exceed {Constraints._100} characters.");

        // Zero and negative values both fail.
        RuleFor(option => option.Value)
            .GreaterThan(0)
            .WithMessage("Option value must be greater than 0.");
    }
}
