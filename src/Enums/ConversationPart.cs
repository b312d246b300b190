/*
 * Labels each kind of conversation entry with explicit values 0 to 12, so each member's number
 * does not depend on its position in the list.
 */
namespace Shared.Enums;

public enum ConversationPart {
    Response = 0,
    Prompt = 1,
    FollowUp = 2,
    Instructions = 3,
    RequestForClarification = 4,
    Clarification = 5,
    InterviewStyleFollowUp = 6,
    InterviewStyleFollowUpResponse = 7,
    MovingOn = 8,
    Prompt1 = 9,
    FollowUp1 = 10,
    Prompt3 = 11,
    FollowUp3 = 12,
}
