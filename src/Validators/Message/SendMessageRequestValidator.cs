/*
 * Rejects a send-message request without a Message, then applies SendMessageViewModelValidator to
 * the message itself.
 */
namespace Shared.Validators.Message;

using API;
using FluentValidation;
using ViewModels;

public class SendMessageRequestValidator : AbstractValidator<SendMessageRequest> {
    public SendMessageRequestValidator() {
        this.RuleFor(request => request.Message).NotEmpty().SetValidator(new SendMessageViewModelValidator());
    }
}
