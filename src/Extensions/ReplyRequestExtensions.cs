/*
 * A reply is empty when its text is blank and it carries no choices.
 */
using Shared.API.Participant.Session;

namespace Shared.Extensions
{
    public static class ReplyRequestExtensions
    {
        public static bool IsEmpty(this ReplyRequest request) => string.IsNullOrWhiteSpace(request.Text) && !request.Choices.Any();
    }
}
