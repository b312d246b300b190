using System.Collections.Generic;
using Shared.Enums;
using Shared.ViewModels.Message;
// ReSharper disable UnusedAutoPropertyAccessor.Global

namespace Shared.ViewModels.Session;

/// <summary>
/// This object is used to render session data in a human-readable format (docx, pdf, etc.)
/// </summary>
public class SessionDocxViewModel
{
    public required string PromptId { get; set; }
    public required string SessionId { get; set; }
    public required string ProjectId { get; set; }
    public required SystemInterviewMode SystemInterviewMode { get; set; }
    public required DateTime CreatedAt { get; set; }
    /// <summary>
    /// Not required, so an unset value falls back to the enum's default member.
    /// </summary>
    public SupplierName SupplierName { get; set; }
    public required string SupplierParticipantId { get; set; }
    /// <summary>
    /// Required despite the default, so callers must still supply the list.
    /// </summary>
    public required List<MessageV2ViewModel> Messages { get; set; } = [];
    public required int NumberOfQuestions { get; set; }
}
