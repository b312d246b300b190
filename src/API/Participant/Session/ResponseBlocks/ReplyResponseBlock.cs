/*
 * Response block with the next message, interview status, progress and engagement figures, plus an
 * optional accepted message and redirect URL.
 */
using Shared.Enums;
using Shared.ViewModels.Message;

namespace Shared.API.Participant.Session.ResponseBlocks;

public class ReplyResponseBlock : IResponseBlock
{
	public required MessageV2ViewModel NextMessage { get; set; }
	public required InterviewStatus InterviewStatus { get; set; }
	public required double ProgressPercent { get; set; }
	public required double EngagementScore { get; set; }
	/// <summary>
	/// Optional, unlike NextMessage, so consumers must handle null here.
	/// </summary>
	public MessageV2ViewModel? AcceptedMessage { get; set; }
	public string? RedirectUrl { get; set; }
}
