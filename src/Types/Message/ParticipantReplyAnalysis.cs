namespace Shared.Types.Message;

/// <summary>
/// Stores analysis results for participant replies to an open-ended question and its follow-up.
/// This is to capture the final determination of whether a follow-up will be asked after a
/// participant responds, so as to not count it in the time estimation page.
/// </summary>
public class ParticipantReplyAnalysis
{
    /// <summary>
    /// Either analysis may be null when that check did not run for the reply.
    /// </summary>
    public FollowUpAnalysis? FollowUpAnalysis { get; set; }
    public AttentionCheckAnalysis? AttentionCheckAnalysis { get; set; }
}
