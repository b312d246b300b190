/*
 * Validates a sharing-details update only through its redirect URL view model; FluentValidation
 * skips that child validator when the property is null.
 */
namespace Shared.Validators.Project;
using FluentValidation;
using Shared.API.Project;
using Shared.ViewModels;

public class UpdateProjectSharingDetailsRequestValidator : AbstractValidator<UpdateProjectSharingDetailsRequest> {
    public UpdateProjectSharingDetailsRequestValidator() {
        this.RuleFor(request => request.CreateOrUpdateProjectRedirectUrlViewModel).SetValidator(new CreateOrUpdateProjectRedirectUrlViewModelValidator());
    }
}
