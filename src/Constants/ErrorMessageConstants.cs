/*
 * Holds user-facing error texts as constants and small formatting methods, grouped into nested
 * classes by feature. Plain texts are const. Texts built from Humanize calls are static readonly,
 * because a method call cannot appear in a constant, so they are computed once when the type is
 * first used. The methods take the variable part, such as an id, a limit, a flag or a status, and
 * interpolate it into a fixed sentence.
 */
using Humanizer;
using Shared.Enums;
using Shared.Extensions;

namespace Shared.Constants;

public static class ErrorMessageConstants
{
    /// <summary>
    /// Private building blocks composed into the messages in the Shared class below. PleaseTryAgain
    /// is lowercase because both messages that use it place it mid-sentence.
    /// </summary>
    const string ContactSupport = "If the problem persists, please contact support.";
    const string PleaseTryAgain = "please try again";

    public const string FailedToFetch = "Failed to fetch";

    /// <summary>
    /// A null traceId is interpolated as an empty string, so the call leaves a gap in the sentence
    /// rather than throwing.
    /// </summary>
    public static string TraceIdMessage(string traceId)
    {
        return $"When contacting support, please provide reference number {traceId} so we can better assist you.";
    }

    public static class Prompts
    {
        public const string CannotEditProjectWithSessions = "Cannot update prompts for a project that has regular sessions.";
        /// <summary>
        /// static readonly rather than const, because a const interpolated string may only hold
        /// string constants and MinimumOptionCount is an int. The text is "At least 2 options are
        /// required for this question type."
        /// </summary>
        public static readonly string NotEnoughOptions = $"At least {ProjectConstants.MinimumOptionCount} options are required for this question type.";
    }

    public static class ProjectRedirectUrl
    {
        public const string ParticipantIdRequiredForExternal = "Participant ID parameter is required for external suppliers";
        public const string ParticipantIdNotConfigurable = "Participant ID parameter cannot be configured for this supplier";
        public const string OtherParamsNotConfigurable = "Other required parameter names cannot be configured for this supplier";

        /// <summary>
        /// The label comes from the ToRedirectUrlType extension on the status, so the text varies
        /// with the InterviewStatus passed in and is rebuilt on each call.
        /// </summary>
        public static string RedirectUrlRequired(InterviewStatus interviewStatus) =>
            $"{interviewStatus.ToRedirectUrlType()} is required";

        public static string InvalidRedirectUrl(InterviewStatus interviewStatus) =>
            $"{interviewStatus.ToRedirectUrlType()} must be a valid URL";

        /// <summary>
        /// Humanize splits the PascalCase type name, so this reads "Supplier name is required";
        /// InvalidInterviewStatus likewise starts with "Interview status".
        /// </summary>
        public static readonly string SupplierNameRequired = $"{nameof(SupplierName).Humanize()} is required";
        public static readonly string InvalidSupplierName = $"{nameof(SupplierName).Humanize()} must be valid";
        public static readonly string PrimePanelsNotConfigurable = $"{SupplierName.PrimePanels.Humanize()} cannot be configured";
        public static readonly string InvalidInterviewStatus = $"{nameof(InterviewStatus).Humanize()} must be valid";
        public static readonly string InProgressNotConfigurable = $"You cannot configure URLs for {InterviewStatus.InProgress.Humanize()} interviews";
        public static readonly string ConnectOnlySupportsRedirectUrls = $"{SupplierName.Connect.Humanize()} only supports Redirect URLs";
    }

    public static class Conversation
    {
        public const string OpenEndedRequiresTextOnly = "You must reply to an open ended prompt with text and text only.";
        public const string CannotRegenerateMessage = "This message can't be regenerated.";
        public const string InterviewNotInProgress = "The interview is not In-Progress";

        public static string ReplyCharacterLimitExceeded(int maxCharLimit)
        {
            return $"Your response must be less than {maxCharLimit} characters.";
        }

        public static string ClarifyCharacterLimitExceeded(int maxCharLimit)
        {
            return $"Your clarification message must be less than {maxCharLimit} characters.";
        }
    }

    public static class OpenAi
    {
        public static string PropertyIsTruncated(string functionName, string propertyName)
        {
            return $"AI function {functionName}'s {propertyName} has truncated value";
        }
    }

    public static class Configuration
    {
        /// <summary>
        /// Starts with the DefaultModels key value, giving for example "DefaultModels : Foo.Bar not
        /// found in configuration" for the name Foo.Bar.
        /// </summary>
        public static string ModelConfigNotFound(string qualifiedMethodName)
        {
            return $"{ConfigurationKey.DefaultModels} : {qualifiedMethodName} not found in configuration";
        }
    }

    public static class ModelManager
    {
        /// <summary>
        /// The flag picks the opening words: true gives "More than one active model exists…" and
        /// false gives "No active model exists…". The model name is passed through the DoubleQuote
        /// extension.
        /// </summary>
        public static string UniqueModelNotFound(bool hasMultipleModels, string modelName)
        {
            return $"{(hasMultipleModels ? "More than one" : "No")} active model exists for the given model name {modelName.DoubleQuote()}.";
        }
    }

    public static class SessionFlags
    {
        public static string SetFlagFailed(string sessionId)
        {
            return $"An error occured while setting the flag on session {sessionId}. Please try again";
        }

        /// <summary>
        /// Formats the given row count into the message unchanged; no check is made on its value.
        /// </summary>
        public static string WrongNumberOfEffectedRows(string sessionId, int effected)
        {
            return $"When setting the FlagState of session {sessionId}, {effected} rows were effected";
        }
    }

    public static class SessionPreview
    {
        public static string GetSessionPreviewFailed(string sessionId)
        {
            return $"An error occured while getting the session preview for session {sessionId}. Please try again.";
        }
    }

    public static class MessagesContext
    {
        public const string NoNextPrompt = "There is no next Prompt.";
        public const string CannotGoBack = "Once we move on from a Prompt, we cannot go back.";
        public const string RevisingNonExistentMessage = "Cannot revise a message when there are no messages.";
    }

    public static class Project
    {
        public const string GenerateProjectFailed = "An error occurred while generating your project. Please try again.";
    }

    public static class Shared
    {
        /// <summary>
        /// Expands at compile time to "We had trouble completing this request - please try again.
        /// If the problem persists, please contact support."
        /// </summary>
        public const string ValidationError = $"We had trouble completing this request - {PleaseTryAgain}. {ContactSupport}";
        public const string NetworkConnection = "We are unable to complete your request. Please check your internet connection to make sure you're still connected.";
        public const string AccessToEntity = $"Hmm, we couldn't get that info for you; {PleaseTryAgain}. {ContactSupport}";
        public const string AccountBlocked = $"There's been a problem logging you in. {ContactSupport}";
        public const string UserNotFound = "User Not Found";
        public const string ReloadYourPage = "Try reloading your page";
        public const string AccessToPrivateBeta = "Please contact support to request access to our private beta";
        public const string OperationInProgress = "This operation is already in progress.";
    }
}
