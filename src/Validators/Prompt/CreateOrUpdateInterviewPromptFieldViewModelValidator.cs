/*
 * Validates one interview prompt field against the constants passed to the constructor. The Label
 * must equal the Title of one of those constants. The text rules are registered through
 * DependentRules, so they run only after that label check passes. The matching constant then
 * decides whether Text must be non-empty and how long it may be. The message builders are public
 * and static.
 */
using FluentValidation;
using Shared.Constants;
using Shared.Extensions;
using Shared.ViewModels.Prompt;

namespace Shared.Validators.Prompt;

public class CreateOrUpdateInterviewPromptFieldViewModelValidator
    : AbstractValidator<CreateOrUpdateInterviewPromptFieldViewModel>
{
    private readonly IReadOnlyCollection<InterviewPromptFieldConstant> _constants;

    public CreateOrUpdateInterviewPromptFieldViewModelValidator(IReadOnlyCollection<InterviewPromptFieldConstant> constants)
    {
        _constants = constants;
        RuleFor(promptField => promptField.Label)
            .Must(BeAKnownPromptField)
            .WithMessage(p => NotSupportedErrorMessage(p.Label))
            .DependentRules(() =>
            {
                // When the matching constant's IsRequired is false, an empty or null Text is
                // accepted here.
                RuleFor(promptField => promptField.Text)
                    .NotEmpty()
                    .When(pf => GetConstants(pf).IsRequired)
                    .WithMessage(pf => IsRequiredErrorMessage(pf.Label));

                // This length check runs whether or not the field is required. An empty or null
                // Text passes it.
                RuleFor(promptField => promptField)
                    .Must(pf => (pf.Text?.Length ?? 0) <= GetConstants(pf).MaxLength)
                    .WithMessage(pf => MaxLengthExceededErrorMessage(pf.Label, GetConstants(pf).MaxLength));
            });
    }

    private InterviewPromptFieldConstant GetConstants(CreateOrUpdateInterviewPromptFieldViewModel promptField)
    {
        // First throws when no Title matches, so this is reached only from rules that run after
        // BeAKnownPromptField has passed. If two constants share a Title, the first one wins.
        return _constants.First(c => c.Title == promptField.Label);
    }

    private bool BeAKnownPromptField(string label)
    {
        return _constants.Any(fc => fc.Title == label);
    }

    public static string NotSupportedErrorMessage(string fieldName)
        => "Field: " + fieldName.DoubleQuote() + " is not supported.";

    public static string IsRequiredErrorMessage(string fieldName)
        => "Field " + fieldName.DoubleQuote() + " is required.";

    public static string MaxLengthExceededErrorMessage(string fieldName, int maxLength)
        =>
            $"Field {fieldName.DoubleQuote()} exceeds the maximum length of {maxLength} characters.";
}
