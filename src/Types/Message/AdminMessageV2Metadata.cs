/*
 * Pairs message metadata with an attention-check flag; both must be set at creation.
 */
namespace Shared.Types.Message;

public class AdminMessageV2Metadata
{
    public required bool IsAttentionCheck { get; set; }
    public required MessageV2Metadata Metadata { get; set; }
}
