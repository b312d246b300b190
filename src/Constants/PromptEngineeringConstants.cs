/*
 * Defines the placeholder tokens that appear inside prompt templates, all grouped under one nested
 * class. Each value is the literal token text, a camel-case name in single braces such as
 * {question}. Code refers to a token through the constant name, and templates contain the braced
 * text.
 */
namespace Shared.Constants;

public static class PromptEngineeringConstants {
    /// <summary>
    /// Values must stay distinct, because two constants with the same braced text could not be told
    /// apart inside a template.
    /// </summary>
    public static class Variables {
        public const string Conversation = "{conversation}";
        public const string Memories = "{memories}";
        public const string Question = "{question}";
        public const string Options = "{options}";
        public const string FollowUpReason = "{followUpReason}";
        public const string InitialInstructions = "{initialInstructions}";
        public const string InterviewStyleFollowUpInstructions = "{interviewStyleFollowUpInstructions}";
        public const string Instructions = "{instructions}";
        public const string Schema = "{schema}";
        public const string ExistingThemes = "{existingThemes}";
        public const string Transcript = "{transcript}";
        public const string ThemeTitle = "{themeTitle}";
        public const string ThemeQuotes = "{themeQuotes}";
        public const string ResearchQueryDescription = "{researchQueryDescription}";
        public const string FormattedTaggedQuotes = "{formattedTaggedQuotes}";

        public const string DeepOpenEndedQuestionExamples = "{deepOpenEndedQuestionExamples}";
        public const string QuantitativeQuestionExamples = "{quantitativeQuestionExamples}";
        public const string QuantitativeDeepOpenEndedQuestionExamples = "{quantitativeDeepOpenEndedQuestionExamples}";
        public const string Sections = "{sections}";
        public const string DeepOpenEndedRequired = "{deepOpenEndedRequired}";
        public const string InstructionExamples = "{instructionExamples}";
        public const string IsSelectMany = "{isSelectMany}";

        /// <summary>
        /// These moderation constants have an Ai prefix in their C# names that the token text
        /// lacks. For example, ImplicitAiModerationCriteria is {implicitModerationCriteria}, so
        /// template text must use the braced value, not the constant name.
        /// </summary>
        public const string ImplicitAiModerationCriteria = "{implicitModerationCriteria}";
        public const string ResearcherAiModerationCriteria = "{researcherModerationCriteria}";
        public const string AiModerationSystemLow = "{moderationSystemLow}";
        public const string AiModerationSystemHigh = "{moderationSystemHigh}";
        public const string AiModerationSystemThreshold = "{moderationSystemThreshold}";
        public const string MessageToAiModerate = "{messageToAiModerate}";
        public const string FlaggedMessageReasons = "{flaggedMessageReasons}";
        public const string MessageToRevise = "{messageToRevise}";
        public const string RevisedReasons = "{revisedReasons}";
    }
}
