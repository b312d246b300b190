/*
 * Requires a non-empty SessionId and a non-empty Messages value on a session view model.
 */
using FluentValidation;
using Shared.ViewModels.Session;

namespace Shared.Validators.Session;

public class SessionViewModelValidator : AbstractValidator<SessionViewModel>
{
    public SessionViewModelValidator()
    {
        RuleFor(svm => svm.SessionId).NotEmpty();
        RuleFor(svm => svm.Messages).NotEmpty();
    }
}
