/*
 * Gathers the project constants: text length limits, accepted image types and size, section
 * titles, the five interview prompt field definitions, and fixed user-facing texts. The prompt
 * field list is built from the nested title and validation constants, so changing a title or limit
 * there also changes the matching field. Humanizer supplies the byte-size helper used to compute
 * the image size limit. Every value is a const or a static readonly set once when the type is
 * first used.
 */
using Humanizer;

namespace Shared.Constants;

public static class ProjectConstants
{
    /// <summary>
    /// All four limits are 5000 characters. Each of the five prompt fields takes its MaxLength from
    /// PromptTextMaxLength, so changing that value changes all of them.
    /// </summary>
    public static class Validation
    {
        public const int PromptTextMaxLength = 5000;
        public const int ImageCaptionMaxLength = 5000;
        public const int FollowUpInstructionsMaxLength = 5000;
        public const int InitialInstructionsMaxLength = 5000;
    }

    public const int MinimumOptionCount = 2;
    public const int SystemPromptCount = 2;

    public static class Media
    {
        /// <summary>
        /// Entries are lower case and include the leading dot, e.g. ".webp". Both ".jpg" and
        /// ".jpeg" are listed as separate entries.
        /// </summary>
        public static readonly List<string> AcceptedImageExtensions = new() { ".png", ".jpg", ".jpeg", ".webp" };
        /// <summary>
        /// Humanizer's ByteSize uses base 1024, so this is 5 × 1024 × 1024 = 5,242,880 bytes,
        /// stored as a double. It is static readonly rather than const because it is computed by a
        /// method call.
        /// </summary>
        public static readonly double MaxBytes = 5.Megabytes().Bytes;
    }

    /// <summary>
    /// Both titles end with a literal asterisk that is part of the string itself.
    /// </summary>
    public static class InstructionsTitles
    {
        public const string FollowUp = "Follow-Up Instructions*";
        public const string Initial = "Pre-Instructions*";
    }

    /// <summary>
    /// These strings are the Title values in the prompt field list below, so renaming one also
    /// renames the matching field.
    /// </summary>
    public static class InterviewPromptFieldTitles
    {
        public const string ResearchTopic = "Research Topic";
        public const string Objective = "Objective";
        public const string SubTopics = "Sub-Topics";
        public const string StudyContext = "Study Context";
        public const string Questions = "Specific Questions";
    }

    /// <summary>
    /// Holds five fields, one for each title constant. In every entry Index and DisplayIndex both
    /// equal the list position (0 to 4). Only Research Topic and Objective are required. The raw
    /// string literals drop the indentation up to the closing quotes. In the Questions placeholder,
    /// ReplaceLineEndings(" ") joins its four source lines into one line separated by spaces.
    /// </summary>
    public static readonly IReadOnlyList<InterviewPromptFieldConstant> InterviewPromptFieldConstants =
    [
        new InterviewPromptFieldConstant(
            Index: 0,
            DisplayIndex: 0,
            Title: InterviewPromptFieldTitles.ResearchTopic,
            Subtitle: "Describe the topic of this interview",
            Placeholder: "e.g. Understanding the Work-Life Balance Challenges of Remote Workers",
            IsRequired: true,
            MaxLength: Validation.PromptTextMaxLength
        ),
        new InterviewPromptFieldConstant(
            Index: 1,
            DisplayIndex: 1,
            Title: InterviewPromptFieldTitles.Objective,
            Subtitle: "Describe the objective of this interview",
            Placeholder: """
                         e.g. To explore how remote working impacts the work-life balance of employees and identify strategies they use to manage these challenges
                         """,
            IsRequired: true,
            MaxLength: Validation.PromptTextMaxLength
        ),
        new InterviewPromptFieldConstant(
            Index: 2,
            DisplayIndex: 2,
            Title: InterviewPromptFieldTitles.SubTopics,
            Subtitle: "Describe any sub-topics that you want to be included in the interview",
            Placeholder: "e.g. How work-life balance affects the parent-child relationship",
            IsRequired: false,
            MaxLength: Validation.PromptTextMaxLength
        ),
        new InterviewPromptFieldConstant(
            Index: 3,
            DisplayIndex: 3,
            Title: InterviewPromptFieldTitles.StudyContext,
            Subtitle: "Describe any relevant background to help contextualize the study setting",
            Placeholder: "e.g. The study is taking place two years after Covid ended.",
            IsRequired: false,
            MaxLength: Validation.PromptTextMaxLength
        ),
        new InterviewPromptFieldConstant(
            Index: 4,
            DisplayIndex: 4,
            Title: InterviewPromptFieldTitles.Questions,
            Subtitle: "Are there any specific questions that you want Engage to start the interview with?",
            Placeholder: """
                         e.g. 1) Can you describe how remote working has influenced your daily routine,
                         particularly in balancing your professional and family life?
                         2) What are some of the most significant challenges you've faced
                         in managing your work responsibilities while also taking care of your children?
                         """.ReplaceLineEndings(" "),
            IsRequired: false,
            MaxLength: Validation.PromptTextMaxLength
        )
    ];

    /// <summary>
    /// Default entry and thank-you instruction texts for a project.
    /// </summary>
    public const string DefaultProjectEntryInstructions =
        "Welcome to the interview! Please answer the following questions to the best of your ability.";

    public const string DefaultProjectThankYouInstructions = "Thank you for your participation!";

    /// <summary>
    /// The Connect message is this exact text with one sentence appended, so any change to the
    /// shared wording has to be made in both strings.
    /// </summary>
    public const string GenericAbortedMessage =
        "Thank you for your participation. Please note that this interview has ended based on our quality control protocols. Thank you for your understanding.";

    public const string ConnectAbortedMessage =
        "Thank you for your participation. Please note that this interview has ended based on our quality control protocols. Thank you for your understanding. Please return this project on Connect.";

    public const string NavigationLockModalContent =
        "Do you want to save your changes before leaving this page? If you decline, all of your unsaved changes will be lost.";

    /// <summary>
    /// Tooltip text for the disabled save button. It names cloning from the dashboard as the way to
    /// edit the questions.
    /// </summary>
    public const string DisabledSaveButtonToolTip =
        "This project can no longer be edited, because you have started to collect data. To edit your questions, clone this project from the dashboard and edit the cloned project.";

    public const string InsightsToolTip =
        "Here's a breakdown of the key themes identified with prominence ratings to highlight their importance.";

    /// <summary>
    /// This placeholder and the next one use the typographic apostrophe (’) rather than the ASCII
    /// one, which matters for any exact string comparison.
    /// </summary>
    public const string FollowUpInstructionsPlaceholder =
        "e.g. Follow up to further understand the participant’s response. Use any previous interaction that you think is relevant in your follow-ups.";

    public const string InitialInstructionsPlaceholder =
        "e.g. If this question was previously addressed, ask it so that you’re following up to what was already said, to avoid sounding repetitive.";

    public const string SessionInteractivityTooltip =
        "Session Interactivity allows you to interact with the screen recording while it is playing allowing you to do things like scroll the screen up and down.";

    public const string GenerateWithEngage = "Generate with Engage";

    public const string DesignFromScratch = "Design from Scratch";

    /// <summary>
    /// The trailing ellipsis is written as three periods, not as a single ellipsis character.
    /// </summary>
    public const string GeneratingProjectTemporaryName = "Generating...";

    public const string DefaultModel = "Default Model";
}
