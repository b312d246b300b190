/*
 * Checks a create-or-clone view model by passing its Name to ProjectNameValidator, so create and
 * rename follow the same name rules.
 */
using FluentValidation;
using Shared.ViewModels.Project;

namespace Shared.Validators.Project;

public class CreateOrCloneProjectViewModelValidator : AbstractValidator<CreateOrCloneProjectViewModel>
{
    public CreateOrCloneProjectViewModelValidator()
    {
        RuleFor(vm => vm.Name)
            .SetValidator(new ProjectNameValidator());
    }
}
