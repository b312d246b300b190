/*
 * Accepts a message only if Sender is a defined, non-default enum value, Text is not blank, and
 * CreatedAt is set, with custom CreatedAt error text.
 */
namespace Shared.Validators.Message;

using FluentValidation;
using Shared.Enums;
using ViewModels;

public class MessageViewModelValidator : AbstractValidator<MessageViewModel> {
    public MessageViewModelValidator() {
        this.RuleFor(viewModel => viewModel.Sender).IsInEnum().NotEmpty();
        this.RuleFor(viewModel => viewModel.Text).NotEmpty();
        this.RuleFor(viewModel => viewModel.CreatedAt).NotEmpty().WithMessage("CreatedAt must be specified.");
    }
}
