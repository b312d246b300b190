/*
 * Validates a full replacement set of project prompts: the list must be non-empty, each prompt
 * passes the prompt validator built from ProjectConstants.InterviewPromptFieldConstants, indexes
 * must run 0, 1, 2 and so on in list order, and the first and last prompts must be Instructions.
 */
using FluentValidation;
using Shared.Validators.Prompt;
using Shared.ViewModels.Project;
using Shared.Constants;
using Shared.Enums;
using System.Linq;

namespace Shared.Validators.Project;

public class UpdateProjectPromptsViewModelValidator : AbstractValidator<UpdateProjectPromptsViewModel> {
    public UpdateProjectPromptsViewModelValidator() {
        RuleFor(vm => vm.Prompts).NotEmpty().WithMessage("Prompts cannot be empty.");

        RuleForEach(request => request.Prompts).SetValidator(new CreateOrUpdatePromptViewModelValidator(ProjectConstants.InterviewPromptFieldConstants));

        // Order matters: indexes [0, 2, 1] fail even though none is missing.
        RuleFor(vm => vm.Prompts).Must(options => options != null && options.Select(opt => opt.Index).SequenceEqual(Enumerable.Range(0, options.Count))).WithMessage("Prompts must be indexed sequentially from 0 and up with no missing numbers.");

        RuleFor(vm => vm.Prompts).Must(prompts => prompts?.FirstOrDefault()?.Type == PromptType.Instructions)
            .WithMessage("The first prompt must be of type Instructions.");

        RuleFor(vm => vm.Prompts).Must(prompts => prompts?.LastOrDefault()?.Type == PromptType.Instructions)
            .WithMessage("The last prompt must be of type Instructions.");
    }
}
