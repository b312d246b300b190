/*
 * Response block giving a next message and an accepted message, both required.
 */
using Shared.ViewModels.Message;

namespace Shared.API.Participant.Session.ResponseBlocks;

public class ClarifyResponseBlock : IResponseBlock
{
	public required MessageV2ViewModel NextMessage { get; set; }
	public required MessageV2ViewModel AcceptedMessage { get; set; }
}
