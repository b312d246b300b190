/*
 * Pairs a chunk number with its bytes; both are required on creation.
 */
namespace Shared.API;

public class DownloadChunk
{
    public required int ChunkNumber { get; set; }
    public required byte[] Data { get; set; }
}
