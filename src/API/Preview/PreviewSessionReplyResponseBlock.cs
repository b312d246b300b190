/*
 * Preview response block giving the required interview status and an optional new message that may
 * be null.
 */
using Shared.API.Participant.Session.ResponseBlocks;
using Shared.Enums;
using Shared.ViewModels.Message;

namespace Shared.API.Preview;

public class PreviewSessionReplyResponseBlock : IResponseBlock
{
	public MessageV2ViewModel? NewMessage { get; set; }
	public required InterviewStatus InterviewStatus { get; set; }
}
