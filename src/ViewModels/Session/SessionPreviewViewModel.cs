/*
 * Summarizes a session for lists: fixed id, participant id, message count, last message time,
 * creation time, status and mode, plus a settable number, recording flag, flag state and suspicion
 * info.
 */
using Shared.Enums;

namespace Shared.ViewModels.Session;

public class SessionPreviewViewModel
{
    public required string SessionId { get; init; }
    public required string SupplierParticipantId { get; init; }
    public required int MessageCount { get; init; }
    /// <summary>
    /// Required but nullable, so it must be set even when it holds no time.
    /// </summary>
    public required DateTime? LastMessageAt { get; init; }
    public required DateTime CreatedAt { get; init; }
    public required InterviewStatus InterviewStatus { get; init; }
    public required SystemInterviewMode SystemInterviewMode { get; init; }

    public int? SessionNumber { get; set; }
    public bool? HasSessionRecording { get; set; }
    public SessionFlagState FlagState { get; set; }

    public SessionSuspicionInfoViewModel? SessionInfo { get; set; }
}
