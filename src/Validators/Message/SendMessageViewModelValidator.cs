/*
 * Checks an outgoing message has non-blank Text and a non-default CreatedAt; unlike
 * MessageViewModelValidator it has no Sender rule.
 */
namespace Shared.Validators.Message;

using FluentValidation;
using ViewModels;

public class SendMessageViewModelValidator : AbstractValidator<SendMessageViewModel> {
    public SendMessageViewModelValidator() {
        this.RuleFor(viewModel => viewModel.Text).NotEmpty();
        this.RuleFor(viewModel => viewModel.CreatedAt).NotEmpty().WithMessage("CreatedAt must be specified.");
    }
}
