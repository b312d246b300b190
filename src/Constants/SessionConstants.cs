/*
 * Session-related fixed values: an end-of-interview marker key, clipboard and visibility event
 * names, a content-filter alert, and engagement score thresholds with matching tooltips.
 */
namespace Shared.Constants;

public static class SessionConstants
{
	public const string EndOfInterviewFoundMessageId = "EndOfInterviewFoundMessageId";

	public static class EventStreaming
	{
		public static class Event
		{
			public const string Copy = "copy";
			public const string Cut = "cut";
			public const string Paste = "paste";
			public const string Hidden = "hidden";
			public const string Resumed = "resumed";
		}

		/// <summary>
		/// Maps only copy, cut and paste to JSON property names; hidden and resumed have no entry,
		/// so the indexer throws for them while TryGetValue returns false. Being static readonly
		/// fixes the reference, not the dictionary's contents.
		/// </summary>
		public static readonly Dictionary<string, string> JsonPropertyByEvent = new()
		{
			{ Event.Copy, "copyData" },
			{ Event.Cut, "cutData" },
			{ Event.Paste, "pasteData" }
		};
	}

	public static class Alerts
	{
		public const string ContentFiltered = "Thanks, we've gathered the insights we needed! Moving on to the next part of the interview.";
	}

	public static class EngagementScore
	{
		public const double Moderate = 50;
		public const double High = 80;
		public const double Max = 100;

		public const string LowTooltip = "Low engagement: We're looking for more detail in your responses. Try to provide more comprehensive answers to questions to increase your score!";
		public const string ModerateTooltip = "Moderate engagement: You're doing well, but there's room for improvement! Adding more details or examples to your answers could help boost your engagement score.";
		public const string HighTooltip = "High engagement: Great job! Your detailed and thoughtful responses make a big difference. Keep up the fantastic work!";
	}
}
