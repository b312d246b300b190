/*
 * Validates a request to create a research query. Input is always required. The bound rules apply
 * only to Range queries and the tag-count rule only to Tag queries.
 */
using FluentValidation;
using Shared.Enums;
using Shared.ViewModels.Insights;

namespace Shared.Validators.ResearchQuery;

public class ResearchQueryViewModelValidator : AbstractValidator<CreateResearchQueryViewModel>
{
    public ResearchQueryViewModelValidator()
    {
        RuleFor(vm => vm.Input)
            .NotEmpty()
            .WithMessage("Research query needs a directive.");

        RuleFor(vm => vm.LowerBounds)
            .Must(lowerBounds => lowerBounds is null or >= 0)
            .When(vm => vm.InsightType == InsightType.Range)
            .WithMessage("Lower bound must be a non-negative number.");

        // This covers Range queries with no lower bound. If UpperBounds is null it fails, because
        // a lifted comparison with null is false.
        RuleFor(vm => vm.UpperBounds)
            .Must(upperBounds => upperBounds > 0)
            .When(vm => vm.InsightType == InsightType.Range && vm.LowerBounds == null)
            .WithMessage("Upper bound must be a positive number.");
        
        // With a lower bound of 5, an upper bound of 5 fails and 6 passes.
        RuleFor(vm => vm.UpperBounds)
            .Must((vm, upperBounds) => upperBounds > vm.LowerBounds)
            .When(vm => vm.InsightType == InsightType.Range && vm.LowerBounds != null)
            .WithMessage(vm => $"Upper bound must be greater than {vm.LowerBounds!.Value.ToString()}");

        // The When covers only the Must before it, so the uniqueness check runs for every insight
        // type. It compares by Text: tags "a" and "a" give a set of 1 against a count of 2, which
        // fails.
        RuleFor(vm => vm.Tags)
            .Must(tags => tags.Any())
            .When(vm => vm.InsightType == InsightType.Tag)
            .WithMessage("Research query must contain at least one tag.")
            .Must(tags => tags.Select(tag => tag.Text).ToHashSet().Count == tags.Count)
            .WithMessage("Research query must contain unique tags.");
    }
}
