/*
 * Describes a session for CSV output, with per-prompt data keyed by string. The dictionary allows
 * only one entry per key.
 */
namespace Shared.ViewModels.Session;

public class SessionCsvViewModel
{
    public required string SessionId { get; set; }
    public required string SupplierParticipantId { get; set; }
    public required DateTime CreatedAt { get; set; }
    public Dictionary<string, PromptDataCsvViewModel> PromptData { get; set; } = [];
}
