/*
 * Generic list helpers, plus message-list helpers that find neighbouring messages by position and
 * decide whether a message shows a tail.
 */
using Shared.Enums;
using Shared.ViewModels;
using Shared.ViewModels.Message;

namespace Shared.Extensions
{
    public static class ListExtensions
    {
        /// <summary>
        /// Throws ArgumentOutOfRangeException on an empty list, since the index becomes -1.
        /// </summary>
        public static void RemoveLast<T>(this List<T> list) => list.RemoveAt(list.Count - 1);

        /// <summary>
        /// Lazily yields each adjacent pair: n-1 pairs for n items, and none for fewer than two.
        /// </summary>
        public static IEnumerable<(T, T)> Pairwise<T>(this List<T> list)
        {
            for (var index = 0; index < list.Count - 1; index++)
            {
                yield return (list[index], list[index + 1]);
            }
        }
    }

    public static class ListOfMessagesExtensions
    {
        /// <summary>
        /// Compares each message's IndexOf position, the first index equal to it, with
        /// currentMessageIndex, and takes the last system message found before that position.
        /// </summary>
        public static MessageV2ViewModel? GetPreviousSystemMessage(this List<MessageV2ViewModel> messages,
            int currentMessageIndex) =>
            messages.LastOrDefault(m => m.Sender == Sender.System && messages.IndexOf(m) < currentMessageIndex);

        public static MessageV2ViewModel? GetNextMessage(this List<MessageV2ViewModel> messages,
            int currentMessageIndex)
        {
            var nextMessageIndex = currentMessageIndex + 1;
            return nextMessageIndex >= messages.Count ? null : messages[nextMessageIndex];
        }

        /// <summary>
        /// The message is compared with the item after index, so callers pass it with its own
        /// position. A tail shows in three cases: when it is last, unless it is a system message
        /// while systemMessageLoading; when the next message has another sender; or, in the
        /// participant app with nothing loading, when it is second to last. E.g. senders [P, S, P]
        /// at index 1 give true.
        /// </summary>
        public static bool ShowTailForMessage(this List<MessageV2ViewModel> messages,
            MessageV2ViewModel message,
            int index,
            AppType appType,
            bool systemMessageLoading = false)
        {
            var lastIndex = messages.Count - 1;
            var nextMessage = index < lastIndex ? messages[index + 1] : null;
            var lastMessage = nextMessage is null && !(message.Sender == Sender.System && systemMessageLoading);
            var lastMessageOfMultipleSender = nextMessage is not null && !(message.Sender == nextMessage.Sender);
            var lastMessageOfParticipantApp = appType == AppType.Participant && index == lastIndex - 1 &&
                                              !systemMessageLoading;

            return lastMessage || lastMessageOfMultipleSender || lastMessageOfParticipantApp;
        }
    }
}
