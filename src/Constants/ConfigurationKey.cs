/*
 * Gathers the string keys used to look up configuration values, grouped into nested static classes
 * by area. Most keys come from nameof, so the key text equals the member's own name, and renaming
 * a member changes the key it reads. A few members carry literal text that differs from their
 * names. Keys join their parts in two ways: the PromptEngineering groups glue prefixes directly
 * with no separator, while PromptTimeEstimatesSection, SessionFlagThresholds and the
 * ZEntityFramework keys put a colon between a section name and a child key. The helper methods
 * build keys at run time from their arguments, so they only match configuration entries whose
 * names follow the same format.
 */
using Humanizer;
using Shared.Services.Estimation;

namespace Shared.Constants;

public static class ConfigurationKey
{
    /// <summary>
    /// nameof yields the plain identifier, so this value is "APIEndpoint", and every nameof
    /// constant below follows the same pattern.
    /// </summary>
    public const string APIEndpoint = nameof(APIEndpoint);
    /// <summary>
    /// Literal text rather than nameof, so the stored key is "GPTMaxTokenLimit", with the words in
    /// a different order from the member name, and searching configuration for the member name
    /// finds nothing. IdentityServerUrl ("IdentityServer") and BackgroundJobEstimationConfiguration
    /// ("BackgroundJobEstimation") also use literal keys that differ from their names.
    /// </summary>
    public const string MaxGPTTokenLimit = "GPTMaxTokenLimit";
    public const string MaxParticipantMessagesPerPrompt = nameof(MaxParticipantMessagesPerPrompt);
    public const string MaxMessageCharacterLimit = nameof(MaxMessageCharacterLimit);
    public const string ParticipantApplicationBaseURL = nameof(ParticipantApplicationBaseURL);
    public const string ResearcherApplicationBaseURL = nameof(ResearcherApplicationBaseURL);
    public const string SupplierNameFromReferrerUrlMap = nameof(SupplierNameFromReferrerUrlMap);
    public const string UrlSignatureSecretKey = nameof(UrlSignatureSecretKey);
    public const string IdentityServerUrl = "IdentityServer";
    public const string MinimumOpenEndedScoreToPass = nameof(MinimumOpenEndedScoreToPass);
    public const string DefaultBadOpenEndedScoreExplanation = nameof(DefaultBadOpenEndedScoreExplanation);
    public const string AIResiliencyTimeoutInSeconds = nameof(AIResiliencyTimeoutInSeconds);
    public const string ShouldIgnoreRunOnlyInProductionConsumerDesignation = nameof(ShouldIgnoreRunOnlyInProductionConsumerDesignation);

    /// <summary>
    /// Builds a per-task key by appending the task name after a hyphen: with no argument it returns
    /// "ShouldSkipTask-AllTasks", and ShouldSkipTask("Cleanup") returns "ShouldSkipTask-Cleanup".
    /// The hyphen keeps the result a single flat key rather than a section path.
    /// </summary>
    public static string ShouldSkipTask(string taskName = "AllTasks")
    {
        return $"ShouldSkipTask-{taskName}";
    }

    public const string SummaryPromptOptions = nameof(SummaryPromptOptions);

    /// <summary>
    /// Holds keys under a PromptTimeEstimate section; the FullPath methods prefix the section name
    /// and a colon, so their results address an entry inside that section.
    /// </summary>
    public static class PromptTimeEstimatesSection
    {
        public const string PromptTimeEstimate = nameof(PromptTimeEstimate);
        public const string Padding = nameof(Padding);

        /// <summary>
        /// Produces the child key for one estimate: the humanized Type, an underscore, then
        /// HasFollowup formatted with its ToString, so a bool gives "True" or "False". A null
        /// estimateVm throws a NullReferenceException when its members are read.
        /// </summary>
        public static string TimeEstimate(TimeEstimatePromptViewModel estimateVm)
        {
            return $"{estimateVm.Type.Humanize()}_{estimateVm.HasFollowup}";
        }

        /// <summary>
        /// Returns the same child key as TimeEstimate, prefixed with "PromptTimeEstimate:". For
        /// example, a child key of X_True gives "PromptTimeEstimate:X_True".
        /// </summary>
        public static string TimeEstimateFullPath(TimeEstimatePromptViewModel estimateVm)
        {
            return $"{PromptTimeEstimate}:{TimeEstimate(estimateVm)}";
        }

        /// <summary>
        /// Always returns "PromptTimeEstimate:Padding"; it is a method rather than a constant, but
        /// it takes no input.
        /// </summary>
        public static string PaddingFullPath()
        {
            return $"{PromptTimeEstimate}:{Padding}";
        }
    }

    public static class PromptEngineering
    {
        /// <summary>
        /// Private to this class, yet visible to the nested classes below, which build their own
        /// prefixes from it.
        /// </summary>
        const string PromptEngineeringPrefix = nameof(PromptEngineering);

        /// <summary>
        /// The concatenation happens at compile time with no separator, so this key is
        /// "PromptEngineeringSummarizeSession"; every constant in this group follows that form.
        /// </summary>
        public const string SummarizeSession = PromptEngineeringPrefix + nameof(SummarizeSession);
        public const string InitialSystemMessage = PromptEngineeringPrefix + nameof(InitialSystemMessage);
        public const string InitialSystemMessageAsParticipant = PromptEngineeringPrefix + nameof(InitialSystemMessageAsParticipant);
        public const string PreviousPromptsConversation = PromptEngineeringPrefix + nameof(PreviousPromptsConversation);
        public const string InterviewBase = PromptEngineeringPrefix + nameof(InterviewBase);
        public const string InterviewQuestionsLabel = PromptEngineeringPrefix + nameof(InterviewQuestionsLabel);
        /// <summary>
        /// The literal drops the word "Prompt", giving
        /// "PromptEngineeringOpenEndedInterviewStyleFollowUp"; the next line does the same for the
        /// select variant.
        /// </summary>
        public const string OpenEndedPromptInterviewStyleFollowUp = PromptEngineeringPrefix + "OpenEndedInterviewStyleFollowUp";
        public const string SelectPromptInterviewStyleFollowUp = PromptEngineeringPrefix + "SelectInterviewStyleFollowUp";
        public const string Rephrase = PromptEngineeringPrefix + nameof(Rephrase);
        public const string InitialInstructions = PromptEngineeringPrefix + nameof(InitialInstructions);
        public const string FollowUp = PromptEngineeringPrefix + nameof(FollowUp);
        public const string SummarizeThread = PromptEngineeringPrefix + nameof(SummarizeThread);
        public const string Score = PromptEngineeringPrefix + nameof(Score);
        public const string Clarify = PromptEngineeringPrefix + nameof(Clarify);
        public const string Moderate = PromptEngineeringPrefix + nameof(Moderate);
        public const string Revise = PromptEngineeringPrefix + nameof(Revise);
        public const string ChooseSpeechResponse = PromptEngineeringPrefix + nameof(ChooseSpeechResponse);

        public static class ProjectGeneration
        {
            /// <summary>
            /// Stacks on the outer prefix, so DeepOpenEndedExamples below becomes
            /// "PromptEngineeringProjectGenerationDeepOpenEndedExamples".
            /// </summary>
            const string ProjectGenerationPrefix = PromptEngineeringPrefix + nameof(ProjectGeneration);

            public const string DeepOpenEndedExamples = ProjectGenerationPrefix + nameof(DeepOpenEndedExamples);
            public const string QuantitativeDeepOpenEndedExamples = ProjectGenerationPrefix + nameof(QuantitativeDeepOpenEndedExamples);
            public const string QuantitativeExamples = ProjectGenerationPrefix + nameof(QuantitativeExamples);
            public const string FullQuantitativeExamples = ProjectGenerationPrefix + nameof(FullQuantitativeExamples);
            public const string InstructionsExamples = ProjectGenerationPrefix + nameof(InstructionsExamples);
            public const string InstructionsAndExamplesForFollowUp = ProjectGenerationPrefix + nameof(InstructionsAndExamplesForFollowUp);
            public const string DeepOpenEndedFollowUpInstructions = ProjectGenerationPrefix + nameof(DeepOpenEndedFollowUpInstructions);
            public const string Instructions = ProjectGenerationPrefix + nameof(Instructions);
            public const string DeepOpenEndedQuestionsSurvey = ProjectGenerationPrefix + nameof(DeepOpenEndedQuestionsSurvey);
            /// <summary>
            /// Unlike its neighbours, this key has no prefix and is just "TagConfidenceThreshold",
            /// even though it sits inside ProjectGeneration.
            /// </summary>
            public const string TagConfidenceThreshold = nameof(TagConfidenceThreshold);
            public const string QuantitativeSurvey = ProjectGenerationPrefix + nameof(QuantitativeSurvey);
            public const string QuantitativePrompts = ProjectGenerationPrefix + nameof(QuantitativePrompts);
        }

        public static class ThemesGeneration
        {
            const string ThemesGenerationPrefix = PromptEngineeringPrefix + nameof(ThemesGeneration);

            public const string SystemMessage = ThemesGenerationPrefix + nameof(SystemMessage);
            /// <summary>
            /// The literal suffix puts "Tag" last, so the key is
            /// "PromptEngineeringThemesGenerationSystemMessageTag".
            /// </summary>
            public const string TagSystemMessage = ThemesGenerationPrefix + "SystemMessageTag";
            public const string GetAdditionalThemes = ThemesGenerationPrefix + nameof(GetAdditionalThemes);
            public const string GetInitialThemes = ThemesGenerationPrefix + nameof(GetInitialThemes);
            public const string ExecuteTagSessionInsightRequestSearchOnly = ThemesGenerationPrefix + nameof(ExecuteTagSessionInsightRequestSearchOnly);
            public const string ReviewTaggedQuotes = ThemesGenerationPrefix + nameof(ReviewTaggedQuotes);
            public const string ThemeDescriptionSystemMessage = ThemesGenerationPrefix + nameof(ThemeDescriptionSystemMessage);
            public const string ThemeDescriptionPrompt = ThemesGenerationPrefix + nameof(ThemeDescriptionPrompt);
            public const string SearchForThemes = ThemesGenerationPrefix + nameof(SearchForThemes);
        }
    }

    public const string EnableAttentionCheckInjection = nameof(EnableAttentionCheckInjection);
    public const string FlagSessionInsteadOfAbortOnFailedAttentionCheck = nameof(FlagSessionInsteadOfAbortOnFailedAttentionCheck);
    public const string FlagSessionInsteadOfAbortOnTooManyFollowUps = nameof(FlagSessionInsteadOfAbortOnTooManyFollowUps);
    public const string StartOfSuspiciousFunctionCallChar = nameof(StartOfSuspiciousFunctionCallChar);
    public const string EndOfSuspiciousFunctionCallChar = nameof(EndOfSuspiciousFunctionCallChar);
    public const string UnstructuredInterviewEndSignals = nameof(UnstructuredInterviewEndSignals);
    public const string InterviewStyleFollowupEndSignals = nameof(InterviewStyleFollowupEndSignals);
    public const string SkipPromptSignals = nameof(SkipPromptSignals);
    public const string ConnectApplicationBaseUrl = nameof(ConnectApplicationBaseUrl);
    public const string IsPrivateBetaActive = nameof(IsPrivateBetaActive);
    public const string S3BucketName = nameof(S3BucketName);
    public const string S3RecordingsBucketName = nameof(S3RecordingsBucketName);
    public const string AwsAccessKey = nameof(AwsAccessKey);
    public const string AwsSecretKey = nameof(AwsSecretKey);
    /// <summary>
    /// These two keys address Name and Key inside a ZEntityFramework section, joined by the colon.
    /// </summary>
    public const string ZEntityFrameworkLicenseName = "ZEntityFramework:Name";
    public const string ZEntityFrameworkLicenseKey = "ZEntityFramework:Key";
    public const string EngagementScoreAdjustment = nameof(EngagementScoreAdjustment);
    public const string ShowEngagementScore = nameof(ShowEngagementScore);
    public const string RecordSession = nameof(RecordSession);
    public const string RecordEventsToKinesis = nameof(RecordEventsToKinesis);
    public const string RecordEventsToDatabase = nameof(RecordEventsToDatabase);

    public const string HubSpotApiBaseAddress = nameof(HubSpotApiBaseAddress);
    public const string HubSpotPrivateAppAccessToken = nameof(HubSpotPrivateAppAccessToken);

    public const string DefaultModels = nameof(DefaultModels);

    public const string FlaggedMessagesReasons = nameof(FlaggedMessagesReasons);

    public const string SimulatedParticipantTemperature = nameof(SimulatedParticipantTemperature);

    public const string ShouldUseAzureOpenAi = nameof(ShouldUseAzureOpenAi);

    public const string AiModerationThreshold = nameof(AiModerationThreshold);
    public const string AiModerationSystemLow = nameof(AiModerationSystemLow);
    public const string AiModerationSystemHigh = nameof(AiModerationSystemHigh);
    public const string ImplicitAiModerationCriteria = nameof(ImplicitAiModerationCriteria);

    public const string AiModerationEnabled = nameof(AiModerationEnabled);
    public const string MessageRevisionRetryLimit = nameof(MessageRevisionRetryLimit);

    public const string EngagementScoreEnabled = nameof(EngagementScoreEnabled);

    public const string BackgroundJobEstimationConfiguration = "BackgroundJobEstimation";

    public static class SessionFlagThresholds
    {
        /// <summary>
        /// Ends in a colon, so it acts as a section prefix rather than a complete key and names no
        /// value on its own.
        /// </summary>
        public const string FlaggedEventThreshold = nameof(FlaggedEventThreshold) + ":";
        /// <summary>
        /// A constant interpolated string is allowed here because every part is a string constant.
        /// The result is "FlaggedEventThreshold:CopyOrCutOccurrences", and the three keys below
        /// follow the same form.
        /// </summary>
        public const string CopyOrCutOccurrences = $"{FlaggedEventThreshold}{nameof(CopyOrCutOccurrences)}";
        public const string PasteOccurrences = $"{FlaggedEventThreshold}{nameof(PasteOccurrences)}";
        public const string HiddenOrResumedOccurrences = $"{FlaggedEventThreshold}{nameof(HiddenOrResumedOccurrences)}";
        public const string FlaggedMessages = $"{FlaggedEventThreshold}{nameof(FlaggedMessages)}";
    }

    public const string ExampleProjectCreationBatchSize = nameof(ExampleProjectCreationBatchSize);

    public const string MaxOpenEndedFollowUps = nameof(MaxOpenEndedFollowUps);
    public const string MaxSelectFollowUps = nameof(MaxSelectFollowUps);

    public const string ProjectGenerationOptions = nameof(ProjectGenerationOptions);

    public const string DemographicsPrompts = nameof(DemographicsPrompts);

    public const string OpenWordOnSave = nameof(OpenWordOnSave);

    public const string WordDocxSessionCount = nameof(WordDocxSessionCount);

    public const string MaxNumberOfGeneratedQuestions = nameof(MaxNumberOfGeneratedQuestions);
    public const string MaxNumberOfGeneratedSections = nameof(MaxNumberOfGeneratedSections);

    public const string LocalStackUrl = nameof(LocalStackUrl);
}
