/*
 * Declares splitting a message list into groups using a set of quote message ids, returning
 * read-only nested lists.
 */
using Shared.ViewModels.Message;

namespace Shared.Services.MessageGrouper;

public interface IMessageGrouper {
    IReadOnlyList<IReadOnlyList<MessageV2ViewModel>> GroupByQuotes(IReadOnlyList<MessageV2ViewModel> messages, IReadOnlySet<string> quoteMessageIds);
}
