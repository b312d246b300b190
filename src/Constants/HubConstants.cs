/*
 * Names shared for real-time hub traffic: method names whose values equal their own identifiers
 * through nameof, group names built from ids, and a CSV chunk size of 1000 bytes.
 */
namespace Shared.Constants;

public static class HubConstants
{
    public static class MethodNames
    {
        public const string SignalMessageSent = nameof(SignalMessageSent);
        public const string ProjectGenerationCompleted = nameof(ProjectGenerationCompleted);
        public const string SubscribeToSession = nameof(SubscribeToSession);
        public const string DownloadProjectSessions = nameof(DownloadProjectSessions);
		public const string DownloadProjectSessionsDocx = nameof(DownloadProjectSessionsDocx);
		public const string SignalSessionCreated = nameof(SignalSessionCreated);
		public const string SignalMessageModerated = nameof(SignalMessageModerated);
		public const string SignalBackgroundJobUpdated = nameof(SignalBackgroundJobUpdated);
		public const string ParticipantMessageSend = nameof(ParticipantMessageSend);

		/// <summary>
		/// Appends an underscore and the session id to the method name, so session abc gives
		/// ParticipantMessageSend_abc.
		/// </summary>
		public static string ParticipantMessageSendSessionId(string sessionId) => $"{ParticipantMessageSend}_{sessionId}";
    }

    public static class GroupNames
    {
        public const string Admins = nameof(Admins);
        /// <summary>
        /// Session abc becomes Session_abc; Researcher works the same way with its own prefix.
        /// </summary>
        public static string Session(string sessionId) => $"Session_{sessionId}";
        public static string Researcher(string researcherId) => $"Researcher_{researcherId}";
    }

    public const int CsvBytesPerChunk = 1000;
}
