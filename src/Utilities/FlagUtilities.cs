using Microsoft.Extensions.Configuration;
using Shared.API;
using Shared.Enums;
using Shared.Extensions;
using Shared.ViewModels.Message;
using System.Collections.Generic;
using System.Linq;

namespace Shared.Utilities;

/// <summary>
/// FlagUtilities class providing various utilities for flag operations.
/// </summary>
public static class FlagUtilities {

    /// <summary>
    /// Generates flag information for participants based on the provided configuration and flags.
    /// </summary>
    /// <param name="config">The configuration containing flagged message reasons.</param>
    /// <param name="flags">The list of flagged message view models to filter and use for FlagInfo.</param>
    /// <returns>A FlagInfo object containing participant flags and flagged message reasons.</returns>
    public static FlagInfo GenerateParticipantFlagInfo(this IConfiguration config, List<FlaggedMessageViewModel> flags) {
        // Keeps only flags raised by participants, so researcher flags never reach participants. A
        // null list gives an empty list rather than null, and the reasons always come from
        // configuration.
        return new FlagInfo {
            Flags = flags?.Where(fm => fm.UserType == UserType.Participant).ToList() ?? new List<FlaggedMessageViewModel>(),
            Reasons = config.GetFlaggedMessageReasons()
        };
    }

    /// <summary>
    /// Generates dummy flag information with a specified list of reasons.
    /// </summary>
    /// <param name="reasons">The list of flagged message reasons to include in FlagInfo (optional).</param>
    /// <returns>A FlagInfo object containing an empty list of flags and the provided reasons.</returns>
    public static FlagInfo GenerateDummyFlagInfo(List<string> reasons = null) {
        // Flags is always empty; a null reasons list becomes an empty list, so callers never see
        // null in either field.
        return new FlagInfo {
            Flags = new List<FlaggedMessageViewModel>(),
            Reasons = reasons ?? new List<string>()
        };
    }

    /// <summary>
    /// Generates a dummy FlaggedMessageViewModel based on the provided MessageV2ViewModel and FlaggedMessageRequest.
    /// </summary>
    /// <param name="message">The MessageV2ViewModel to extract message details from.</param>
    /// <param name="request">The FlaggedMessageRequest containing reason and details.</param>
    /// <returns>A FlaggedMessageViewModel with dummy data based on the input.</returns>
    public static FlaggedMessageViewModel GenerateDummyViewModel(this MessageV2ViewModel message, FlaggedMessageRequest request) {
        // Builds a flag as if it were raised by a participant, with no researcher. A null request
        // leaves Reason and ReasonDetails null, but a null message throws, because MessageV2Id is
        // read directly.
        return new FlaggedMessageViewModel {
            MessageV2Id = message.MessageV2Id,
            UserType = UserType.Participant,
            Reason = request?.Reason,
            ResearcherId = null,
            ReasonDetails = request?.ReasonDetails
        };
    }

    /// <summary>
    /// Generates a FlaggedMessageRequest.
    /// </summary>
    /// <param name="message">The MessageV2ViewModel to extract message details from.</param>
    /// <param name="reason">The flag message reason</param>
    /// <param name="details">The flag message details</param>
    /// <returns>A FlaggedMessageRequest.</returns>
    public static FlaggedMessageRequest GenerateRequest(this MessageV2ViewModel message, string reason, string details) {
        // The message is not read; it only serves as the receiver of the extension call.
        return new FlaggedMessageRequest {
            Reason = reason,
            ReasonDetails = details
        };
    }
}
