/*
 * Message-template fragments for structured logging: each bare constant is one named placeholder
 * in braces, and each WithPrefix constant puts a readable label before it, so logging
 * ProjectIdWithPrefix with value 42 renders as Project: 42. All are const, built by compile-time
 * concatenation.
 */
namespace Shared.Constants;

public static class LogFormatting
{
    public const string Count = "{Count}";

    public const string ResearcherId = "{ResearcherId}";
	/// <summary>
	/// The prefixed form reuses the ResearcherId placeholder, so logs using either form bind the
	/// same property name.
	/// </summary>
	public const string ResearcherIdWithPrefix = "Researcher: " + ResearcherId;

	public const string ResearcherIds = "{ResearcherIds}";
	public const string ResearcherIdsWithPrefix = "Researchers: " + ResearcherIds;

	public const string IdentityId = "{IdentityId}";

    public const string ProjectId = "{ProjectId}";
	public const string ProjectIdWithPrefix = "Project: " + ProjectId;

	public const string SessionId = "{SessionId}";
	public const string SessionIdWithPrefix = "Session: " + SessionId;

	public const string SessionIdsWithPrefix = "Sessions: " + SessionId;

	/// <summary>
	/// Refers to MessagesContextId before it is declared, which C# allows because constants are
	/// resolved regardless of textual order.
	/// </summary>
	public const string MessagesContextIdWithPrefix = "MessagesContext: " + MessagesContextId;
	public const string MessagesContextId = "{MessagesContextId}";

	public const string EntityId = "{EntityId}";

	/// <summary>
	/// The placeholder inside is DemystifiedException, not the constant's own name, so the log
	/// property appears under that key.
	/// </summary>
	public const string DemystifyException = "{DemystifiedException}";
    public const string DemystifyExceptionWithPrefix = "Exception: " + DemystifyException;

	public const string InterviewStatus = "{InterviewStatus}";

    public const string MessageV2Id = "{MessageV2Id}";
	public const string MessageV2IdWithPrefix = "Message: " + MessageV2Id;

	public const string PromptId = "{PromptId}";
	public const string PromptIdWithPrefix = "Prompt: " + PromptId;

	public const string ThemeType = "{ThemeType}";
    public const string ThemeTypeWithPrefix = "ThemeType: " + ThemeType;

    public const string RedirectURL = "{RedirectURL}";

    public const string ReferrerURL = "{ReferrerURL}";

    public const string SupplierName = "{SupplierName}";
	public const string SupplierNameWithPrefix = "Supplier Name: " + SupplierName;

	public const string SPIDParameter = "{SPIDParameter}";

    public const string SPID = "{SPID}";

    public const string AiFunctionCall = "{AiFunctionCall}";

    public const string AiConversation = "{AiConversation}";

    /// <summary>
    /// Tripled braces give a literal brace, the nameof text, then a literal brace, so the value is
    /// a label, a newline, then the placeholder {OpenAiResponse}.
    /// </summary>
    public const string OpenAiResponse = $"OpenAI Response:\n{{{nameof(OpenAiResponse)}}}";

	public const string InvalidReason = "{InvalidReason}";
	public const string InvalidReasonWithPrefix = "Reason: " + InvalidReason;

	public const string AiFinishReason = "{AiFinishReason}";

	public const string ConsumerEvent = "{ConsumerEvent}";

	public const string CrmDealId = "{CrmDealId}";
	public const string CrmContactId = "{CrmContactId}";

	public const string ResearchQueryId = "{ResearchQueryId}";
	/// <summary>
	/// ResearchQueryIdList is a property name distinct from ResearchQueryId, so lists and single
	/// ids log under separate keys.
	/// </summary>
	public const string ResearchQueryIdList = "{ResearchQueryIdList}";
	public const string ResearchQueryIdWithPrefix = "ResearchQuery: " + ResearchQueryId;

	public const string GenerationQuery = "{GenerationQuery}";
	public const string GenerationQueryWithPrefix = "Query: " + GenerationQuery;

	public const string GenerationMethod = "{GenerationMethod}";

	public const string PreviewSessionIdWithPrefix = "PreviewSession: " + PreviewSessionId;
	public const string PreviewSessionId = "{PreviewSessionId}";

	public const string FlaggedMessageIdWithPrefix = "FlaggedMessageId: " + FlaggedMessageId;
	public const string FlaggedMessageId = "{FlaggedMessageId}";

	public const string WasFlaggedForModeration = "{WasFlaggedForModeration}";
	public const string WasFlaggedForModerationWithPrefix = "Flagged for Moderation: " + WasFlaggedForModeration;

	public const string AiRequestId = "{AiRequestId}";
	public const string AiRequestIdWithPrefix = "AiRequest: " + AiRequestId;

	public const string BackgroundJobId = "{BackgroundJobId}";
	public const string BackgroundJobIdWithPrefix = "BackgroundJob: " + BackgroundJobId;

	/// <summary>
	/// Unlike the others, the ConfigurationKey placeholder has no standalone constant and exists
	/// only inside this prefixed form.
	/// </summary>
	public const string ConfigurationKeyWithPrefix = "ConfigurationKey: {ConfigurationKey}";
}
