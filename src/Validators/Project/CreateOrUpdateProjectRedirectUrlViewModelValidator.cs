/*
 * Checks one redirect-URL setting for a project, tying each field's rules to the chosen supplier
 * and interview status. External suppliers may set a participant ID parameter and other required
 * parameter names. All other suppliers must leave both empty. Connect accepts only the Completed
 * status, and PrimePanels and InProgress are never accepted.
 */
using FluentValidation;
using Shared.Constants;
using Shared.Enums;
using Shared.ViewModels;

namespace Shared.Validators.Project;

public class CreateOrUpdateProjectRedirectUrlViewModelValidator : AbstractValidator<CreateOrUpdateProjectRedirectUrlViewModel>
{
    public CreateOrUpdateProjectRedirectUrlViewModelValidator()
    {
        // These two opposite rules on the same property depend on SupplierName. For an External
        // supplier the parameter must be filled in, and for any other supplier it must be empty.
        RuleFor(vm => vm.ParticipantIdParameterName)
            .NotEmpty()
            .WithMessage("Participant ID parameter is required for external suppliers")
            .When(vm => vm.SupplierName == SupplierName.External);

        RuleFor(vm => vm.ParticipantIdParameterName)
            .Empty()
            .WithMessage("Participant ID parameter cannot be configured for this supplier")
            .When(vm => vm.SupplierName != SupplierName.External);

        // The error messages use the row's InterviewStatus, so a caller editing several statuses
        // can tell which URL failed.
        RuleFor(vm => vm.RedirectUrl)
            .NotEmpty()
            .WithMessage(vm => ErrorMessageConstants.ProjectRedirectUrl.RedirectUrlRequired(vm.InterviewStatus))
            .Must(BeAValidUrl)
            .WithMessage(vm => ErrorMessageConstants.ProjectRedirectUrl.InvalidRedirectUrl(vm.InterviewStatus));

        // NotEmpty rejects the enum's default value. IsInEnum rejects numbers cast into the enum
        // that match no member.
        RuleFor(vm => vm.SupplierName)
            .NotEmpty()
            .WithMessage(ErrorMessageConstants.ProjectRedirectUrl.SupplierNameRequired)
            .IsInEnum()
            .WithMessage(ErrorMessageConstants.ProjectRedirectUrl.InvalidSupplierName)
            .Must(s => s != SupplierName.PrimePanels)
            .WithMessage(ErrorMessageConstants.ProjectRedirectUrl.PrimePanelsNotConfigurable);

        RuleFor(vm => vm.InterviewStatus)
            .IsInEnum()
            .WithMessage(ErrorMessageConstants.ProjectRedirectUrl.InvalidInterviewStatus)
            .Must(s => s != InterviewStatus.InProgress)
            .WithMessage(ErrorMessageConstants.ProjectRedirectUrl.InProgressNotConfigurable);

        // When comes before WithMessage here, and it limits the Completed-only check to Connect.
        RuleFor(vm => vm.InterviewStatus)
            .Must(s => s == InterviewStatus.Completed)
            .When(vm => vm.SupplierName == SupplierName.Connect)
            .WithMessage(ErrorMessageConstants.ProjectRedirectUrl.ConnectOnlySupportsRedirectUrls);

        RuleFor(vm => vm.OtherRequiredParameterNames)
            .Empty()
            .When(v => v.SupplierName != SupplierName.External)
            .WithMessage("Other required parameter names cannot be configured for this supplier");
    }

    /// <summary>
    /// The string must be absolute with a scheme. A relative path such as /done, or a null value,
    /// returns false.
    /// </summary>
    private static bool BeAValidUrl(string url) => Uri.IsWellFormedUriString(url, UriKind.Absolute);
}
