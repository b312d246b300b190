/*
 * Response block carrying an optional text chunk, which may be null.
 */
namespace Shared.API.Participant.Session.ResponseBlocks;

public class MessageChunkResponseBlock : IResponseBlock
{
	public string? Chunk { get; set; }
}
