using FluentValidation;
using Shared.ViewModels.Prompt;

namespace Shared.Validators.Prompt;

public class CreateOrUpdateOptionViewModelValidator : AbstractValidator<CreateOrUpdateOptionViewModel>
{
    
    public CreateOrUpdateOptionViewModelValidator()
    {
        // Option text must be non-empty and at most 100 characters long.
        RuleFor(option => option.Text)
            .NotEmpty()
            .WithMessage("Option cannot be empty.")
            .MaximumLength(100)
            .WithMessage($"Option text cannot exceed {100} characters.");

        // Zero and negative values are rejected.
        RuleFor(option => option.Value)
            .GreaterThan(0)
            .WithMessage("Option value must be greater than 0.");
    }
}
