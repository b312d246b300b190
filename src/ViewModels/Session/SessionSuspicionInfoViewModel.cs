/*
 * Collects a session's suspicion signals: a suspicious flag, copy, cut and paste totals, hidden
 * and resumed counts, and flagged messages.
 */
using System.Collections.Generic;
using Shared.ViewModels.Message;

namespace Shared.ViewModels.Session;

public class SessionSuspicionInfoViewModel
{
    public bool IsSuspicious { get; set; }

    public required FlaggedEventsAggregateViewModel Copy { get; set; }

    public required FlaggedEventsAggregateViewModel Cut { get; set; }

    public required FlaggedEventsAggregateViewModel Paste { get; set; }

    public int Hidden { get; set; }

    public int Resumed { get; set; }

    public required List<FlaggedMessageViewModel> FlaggedMessages { get; set; }
}
