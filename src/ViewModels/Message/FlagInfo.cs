/*
 * Collects a message's flags and reason strings. Each list starts empty rather than null.
 */
namespace Shared.ViewModels.Message;

public class FlagInfo
{
    public List<FlaggedMessageViewModel> Flags { get; set; } = [];
    public List<string> Reasons { get; set; } = [];
}
