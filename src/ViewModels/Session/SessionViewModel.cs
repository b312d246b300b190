/*
 * Holds the state of one interview session: ids, status and mode, its messages, progress and
 * engagement values, and its speech and recording settings. SessionResearcherViewModel builds on
 * it and reads ShouldRecordSession.
 */
using System.Collections.Generic;
using Shared.Enums;
using Shared.ViewModels.Message;
// ReSharper disable UnusedAutoPropertyAccessor.Global

namespace Shared.ViewModels.Session;

public class SessionViewModel
{
    public required string SessionId { get; set; }

    public required string SupplierParticipantId { get; set; }
    
    public string? RedirectUrl { get; set; }
    
    public required InterviewStatus InterviewStatus { get; set; }
    
    public required SystemInterviewMode SystemInterviewMode { get; set; }

    public required List<MessageV2ViewModel> Messages { get; set; } = [];

    public double ProgressPercent { get; set; }
    public bool HideProgressBar { get; set; }
    
    public bool? ShowEngagementScore { get; set; }
    public double EngagementScore { get; set; }
    
    /// <summary>
    /// Nullable, so an unset value stays null. SessionResearcherViewModel treats null the same as
    /// false.
    /// </summary>
    public bool? ShouldRecordSession { get; set; }

    public string? ProjectId { get; set; }

    public string? ResearcherId { get; set; }

    public bool CanChooseSpeech { get; set; }
    
    public bool? SpeechModeEnabled { get; set; }
    
    public bool UseLocalSpeechService { get; set; }
}
