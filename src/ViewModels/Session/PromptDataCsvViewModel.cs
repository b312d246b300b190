/*
 * Holds one prompt's conversation and response text for CSV output. Either value may be null.
 */
namespace Shared.ViewModels.Session;

public class PromptDataCsvViewModel
{
    public string? Conversation { get; set; }
    public string? Response { get; set; }
}
