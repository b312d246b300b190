/*
 * Validates a prompt create-or-update view model with FluentValidation, and the set of required
 * fields depends on the prompt type. The constructor registers every rule once, against the
 * interview field constants it is given. Those constants are kept in a field for two uses: the
 * required-field check at the bottom and the nested per-field validator. Fields that do not belong
 * to the chosen type must be empty or false, and each such field reports the shared "may not be
 * supplied" message.
 */
using FluentValidation;
using FluentValidation.Validators;
using Shared.Constants;
using Shared.Extensions;
using Shared.ViewModels.Prompt;

namespace Shared.Validators.Prompt;

public class CreateOrUpdatePromptViewModelValidator : AbstractValidator<CreateOrUpdatePromptViewModel>
{
    /// <summary>
    /// Supplies the titles that an unstructured interview prompt must contain, and is passed on to
    /// each interview field's validator.
    /// </summary>
    private readonly IReadOnlyCollection<InterviewPromptFieldConstant> _unstructuredInterviewFieldConstants;

    /// <summary>
    /// Builds the shared error text from a property name; for example, "Caption" gives "Caption may
    /// not be supplied.".
    /// </summary>
    public static string MayNotBeSuppliedErrorMessage(string propertyName) => $"{propertyName} may not be supplied.";
    public static string MissingRequiredFieldsErrorMessage => "Not all required fields are filled out.";

    public CreateOrUpdatePromptViewModelValidator(IReadOnlyCollection<InterviewPromptFieldConstant> unstructuredInterviewFieldConstants)
    {
        _unstructuredInterviewFieldConstants = unstructuredInterviewFieldConstants;

        RuleFor(prompt => prompt.Index)
            .GreaterThanOrEqualTo(0)
                .WithMessage("Prompt index must be 0 or greater.");

        // The rules inside DependentRules run only when Type passes IsInEnum, so the instruction
        // extension methods are never asked about an undefined enum value.
        RuleFor(prompt => prompt.Type)
            .IsInEnum()
                .WithMessage("Invalid prompt type selected.")
            .DependentRules(() =>
            {
                When(prompt => prompt.Type.SupportsInitialInstructions(),
                        () =>
                        {
                            // The preceding When guards only NotEmpty, so the length limit still
                            // applies while the Engage flag is off.
                            RuleFor(prompt => prompt.InitialInstructions)
                                .NotEmpty()
                                    .When(prompt => prompt.HasInitialInstructions)
                                        .WithMessage("Pre-instructions must be provided if the Engage option is turned on.")
                                .MaximumLength(ProjectConstants.Validation.InitialInstructionsMaxLength)
                                    .WithMessage("Pre-instructions cannot exceed 5000 characters.");
                        })
                    .Otherwise(() =>
                        RuleFor(prompt => prompt.HasInitialInstructions)
                                .Equal(false)
                                    .WithMessage(p => MayNotBeSuppliedErrorMessage(nameof(CreateOrUpdatePromptViewModel.InitialInstructions))));

                // Applies to every valid type: text without the flag is rejected, so the flag and
                // the text cannot disagree.
                RuleFor(prompt => prompt.InitialInstructions)
                        .Empty()
                            .When(prompt => !prompt.HasInitialInstructions)
                                .WithMessage(p => MayNotBeSuppliedErrorMessage(nameof(CreateOrUpdatePromptViewModel.InitialInstructions)));

                When(prompt => prompt.Type.SupportsFollowUpInstructions(),
                        () =>
                        {
                            RuleFor(prompt => prompt.FollowUpInstructions)
                                .NotEmpty()
                                    .When(prompt => prompt.HasFollowUpInstructions)
                                        .WithMessage("Follow-up instructions must be provided if the Engage option is turned on.")
                                .MaximumLength(ProjectConstants.Validation.FollowUpInstructionsMaxLength)
                                    .WithMessage("Follow-up instructions cannot exceed 5000 characters.");
                        })
                    .Otherwise(() =>
                        RuleFor(prompt => prompt.HasFollowUpInstructions)
                                .Equal(false)
                                    .WithMessage(p => MayNotBeSuppliedErrorMessage(nameof(CreateOrUpdatePromptViewModel.FollowUpInstructions))));

                RuleFor(prompt => prompt.FollowUpInstructions)
                        .Empty()
                            .When(prompt => !prompt.HasFollowUpInstructions)
                                .WithMessage(p => MayNotBeSuppliedErrorMessage(nameof(CreateOrUpdatePromptViewModel.FollowUpInstructions)));
            });

        // Only Select prompts need a minimum number of options.
        RuleFor(prompt => prompt.Options)
            .Must(options => options.Count >= ProjectConstants.MinimumOptionCount)
                .When(prompt => prompt.Type == Enums.PromptType.Select)
                    .WithMessage(ErrorMessageConstants.Prompts.NotEnoughOptions);

        RuleFor(prompt => prompt.ChoosableOptions)
            .GreaterThan(0)
                .When(prompt => prompt.Type == Enums.PromptType.Select)
                    .WithMessage("Number of choosable options must be greater than 0.")
            .Must((prompt, choosable) => choosable >= prompt.RequiredOptions)
                .When(prompt => prompt.Type == Enums.PromptType.Select && prompt.RequiredOptions.HasValue)
                    .WithMessage("Number of choosable options must be greater than or equal to the number of required options.");

        RuleFor(prompt => prompt.RequiredOptions)
            .GreaterThan(0)
                .When(prompt => prompt.Type == Enums.PromptType.Select)
                    .WithMessage("Number of required options must be greater than 0.")
            .Must((prompt, required) => required <= prompt.ChoosableOptions)
                .When(prompt => prompt.Type == Enums.PromptType.Select && prompt.ChoosableOptions.HasValue)
                    .WithMessage("Number of required options must be less than or equal to the number of choosable options.");

        // Option values must read exactly 1..n in list order. For example, 1,2,3 passes, while
        // 1,3,4 and 2,1 fail. An empty list skips this rule and is left to the count rule above.
        RuleFor(prompt => prompt.Options)
            .Must(options => options.Select(opt => opt.Value).SequenceEqual(Enumerable.Range(1, options.Count)))
                .When(prompt => prompt.Type == Enums.PromptType.Select && prompt.Options.Any())
                    .WithMessage("Options must be ordered sequentially from 1 and up with no missing numbers.");

        RuleForEach(prompt => prompt.Options)
            .SetValidator(new CreateOrUpdateOptionViewModelValidator())
                .When(prompt => prompt.Type == Enums.PromptType.Select);

        When(prompt => prompt.Type == Enums.PromptType.UnstructuredInterview,
                () =>
                {
                    // Fails if a required title has no matching label. Extra or duplicate fields
                    // pass this check, and each element is then validated on its own.
                    RuleFor(prompt => prompt.InterviewPromptFields)
                            .Must(ContainAllRequiredInterviewPromptFields)
                                .WithMessage(MissingRequiredFieldsErrorMessage)
                            .ForEach(field => field.SetValidator(new CreateOrUpdateInterviewPromptFieldViewModelValidator(_unstructuredInterviewFieldConstants)));
                    // Interview prompts carry their content in the fields, so free Text is
                    // rejected.
                    RuleFor(prompt => prompt.Text)
                            .Empty()
                                .WithMessage(p => MayNotBeSuppliedErrorMessage(nameof(CreateOrUpdatePromptViewModel.Text)));
                })
            .Otherwise(() =>
                RuleFor(prompt => prompt.InterviewPromptFields)
                        .Empty()
                            .WithMessage(p => MayNotBeSuppliedErrorMessage(nameof(CreateOrUpdatePromptViewModel.InterviewPromptFields))));

        When(prompt => prompt.Type.IsPromptWithText(),
                () =>
                {
                    RuleFor(prompt => prompt.Text)
                            .NotEmpty()
                                .WithMessage(prompt => $"{(prompt.Type == Enums.PromptType.Instructions ? "Instructions" : "Question")} cannot be empty.")
                            .MaximumLength(ProjectConstants.Validation.PromptTextMaxLength)
                                .WithMessage("Text cannot exceed 5000 characters.");
                });

        // An image prompt needs a file id, and its caption may be empty but is capped in length.
        // Every other type must leave both the caption and the file id empty.
        When(prompt => prompt.Type == Enums.PromptType.Image,
                () =>
                {
                    RuleFor(prompt => prompt.Caption)
                            .MaximumLength(ProjectConstants.Validation.ImageCaptionMaxLength)
                                .WithMessage("Caption cannot exceed 5000 characters.");
                    RuleFor(prompt => prompt.EngageFileId)
                            .NotEmpty()
                                .WithMessage("Image is required.");
                })
            .Otherwise(() => 
            {
                RuleFor(prompt => prompt.Caption)
                        .Empty()
                            .WithMessage(p => MayNotBeSuppliedErrorMessage(nameof(CreateOrUpdatePromptViewModel.Caption)));
                RuleFor(prompt => prompt.EngageFileId)
                        .Empty()
                            .WithMessage(p => MayNotBeSuppliedErrorMessage(nameof(CreateOrUpdatePromptViewModel.EngageFileId)));
            });
    }

    /// <summary>
    /// For each required constant, checks whether any supplied field has a Label equal to its
    /// Title. The == comparison is case-sensitive, so "Goal" does not match "goal". With no
    /// required constants, All over an empty sequence returns true.
    /// </summary>
    private bool ContainAllRequiredInterviewPromptFields(IReadOnlyCollection<CreateOrUpdateInterviewPromptFieldViewModel> promptFields)
        => _unstructuredInterviewFieldConstants.Where(fieldConstant => fieldConstant.IsRequired)
                .Select(rfc => rfc.Title)
                .All(rft => promptFields.Any(pf => pf.Label == rft));
}
