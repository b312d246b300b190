/*
 * Extends SessionViewModel with a summary, a creation time, a flag state and audio files.
 */
using Shared.Enums;

namespace Shared.ViewModels.Session;

public class SessionResearcherViewModel : SessionViewModel
{
    public string? Summary { get; set; }
    public DateTime CreatedAt { get; set; }


    /// <summary>
    /// Derived from ShouldRecordSession: only true gives true, while false and null both give
    /// false.
    /// </summary>
    public bool HasSessionRecording => ShouldRecordSession == true;

    public SessionFlagState FlagState { get; set; }
    public Dictionary<string, string> AudioFiles { get; set; } = [];
}
