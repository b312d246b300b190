/*
 * Builds CSS selector strings for locating elements on the application's pages, grouped into one
 * nested static class per page or widget. Fixed selectors are constants; parameterized ones append
 * an id, index or enum name to a class prefix, so ProjectCard("7") gives
 * .dashboard-project-card-7. Joining two selectors with a space yields a descendant selector that
 * scopes the second to the first. Some results pass through SelectorsExtensions to reach a nested
 * input or text area, and Humanizer converts free text or enum names into class-name form.
 */
using Humanizer;
using Shared.Constants;
using Shared.Enums;

namespace Shared.Extensions;

using Shared;

public static class Selectors
{
	/// <summary>
	/// Generic ant- class selectors shared across pages; unlike the page groups they carry no
	/// page-specific class, so each can match several elements at once.
	/// </summary>
	public static class AntSelectors
	{
		public const string Input = ".ant-input";
		public const string AlertMessage = ".ant-alert-message";
		public const string Modal = ".ant-modal";
        /// <summary>
        /// Interpolating Modal is allowed in a const because every part is a constant string; the
        /// result, .ant-modal-content .ant-btn-primary, selects primary buttons inside modal
        /// content.
        /// </summary>
        public const string ModalConfirmButton = $"{Modal}-content .ant-btn-primary";
        public const string ModalCancelButton = $"{Modal}-content .ant-btn-default";
		public const string ModalConfirmContent = ".ant-modal-confirm-content";
		/// <summary>
		/// These three pick confirm-dialog buttons by position (first, second, third child), so
		/// they depend on the dialog rendering its buttons in that order.
		/// </summary>
		public const string ConfirmServiceYesButton = ".ant-modal-confirm-btns > .ant-btn:nth-child(1)";
		public const string ConfirmServiceNoButton = ".ant-modal-confirm-btns > .ant-btn:nth-child(2)";
		public const string ConfirmServiceCancelButton = ".ant-modal-confirm-btns > .ant-btn:nth-child(3)";
		public const string PopConfirmOkay = ".ant-popover-buttons .ant-btn-primary";
		public const string PaginationNext = ".ant-pagination-next";
		public const string SelectOption = ".ant-select-item-option-content";
		public const string ProgressText = ".ant-progress-text";
	}

	public static class DashboardSelectors
	{
		public const string DashboardPage = ".dashboard-page";
		public const string CreateProjectButton = ".create-project-button";
		public const string CreateOrCloneProjectName = ".create-or-clone-project-name";
		public const string GenerateProjectQuery = ".generate-project-query";
		public const string ProjectCardItem = ".dashboard-project-card-item";
		public const string AdminDetailsToggle = ".admin-details-toggle";
		public const string AdminFieldsSection = ".admin-fields-section";
		public static string ProjectCard(string id) => $".dashboard-project-card-{id}";

		/// <summary>
		/// Kebaberize turns the option text into a lowercase hyphenated class, so MixedMethods
		/// gives .mixed-methods; the image selector below appends -image to that result.
		/// </summary>
		public static string GenerationOption(string text) => $".{text.Kebaberize()}";
		public static string GenerationOptionImage(string text) => $"{GenerationOption(text)}-image";
	}

	public static class ProjectSelectors
	{
		public const string ProjectQuestionsPage = ".project-questions-page";
		public const string ProjectSharingPage = ".project-sharing-page";
		public const string ProjectSettingsPage = ".project-settings-page";
		public const string ProjectResultsPage = ".project-results-page";
		public const string ProjectResultsSessionPage = ".project-results-session-page";
		public const string ProjectInsightsDashboardPage = ".project-insights-dashboard-page";
		public const string ProjectQuestionsPageSaveButton = ".project-questions-page-save-button";
		public const string ProjectNameInputWrapper = ".project-name-input-wrapper";
		public const string ProjectNameButton = ".project-name-button";
		public const string BackToProjectsMenuItem = ".back-to-projects-menu-item";
		public const string DesignTab = ".project-design-tab";
		public const string ShareTab = ".project-share-tab";
		public const string ResultsTab = ".project-results-tab";
		public const string SettingsTab = ".project-settings-tab";
		public const string MaxSessionsInput = ".max-sessions-input";
		public const string MaxSessionsButton = ".max-sessions-button";
		/// <summary>
		/// The identifier is appended as is; a space in it would turn the result into a descendant
		/// selector.
		/// </summary>
		public static string CloneButton(string uniqueIdentifier) => $".clone-button-{uniqueIdentifier}";
	}

	public static class ProjectInsightSelectors
	{
		public const string InsightsCard = ".insights-card";
		public const string CustomThemeInputAdd = ".custom-theme-input-add";
		public const string ResearchQueryItem = ".research-query-item";
		public const string CancelResearchQueries = ".cancel-research-queries";
		public const string GenerateResearchQueries = ".generate-research-queries";

		public const string ResearchQueryContentAreaContainer = ".research-query-content-area-container";
		public const string ResearchInsightType = ".insight-type";
		public const string ResearchQueryTextAreaContainer = ".research-query-text-area-container";
		public const string ResearchQueryCustomRangeLowerBound = ".research-query-custom-range-lower-bound";
		public const string ResearchQueryCustomRangeUpperBound = ".research-query-custom-range-upper-bound";
		public const string ResearchQueryTagInputContainer = ".research-query-tag-input-container";
		public const string ResearchQueryInsightsAreNotYetGenerated = ".research-query-insights-are-not-yet-generated";
		public const string ResearchQueryInsightsAreBeingGenerated = ".research-query-insights-are-being-generated";
		public const string ResearchQueryInsightsAreGenerated = ".research-query-insights-are-generated";
		public const string ResearchQueryInputErrorContainer = ".research-query-input-error-container";
		public const string ResearchQueriesDrawer = ".research-queries-drawer";
		public const string AiGeneratedThemesModal = ".ai-generated-themes-modal";
		public const string MutuallyExclusivitySwitch = ".mutually-exclusivity-switch";

		/// <summary>
		/// With promptId left null the interpolation inserts nothing, giving
		/// .generate-insights-button- with a trailing hyphen; with p1 it gives
		/// .generate-insights-button-p1. InsightsGenerationState and GenerateMoreInsightsButton
		/// behave the same way.
		/// </summary>
		public static string GenerateInsightsButton(string? promptId = null) => $".generate-insights-button-{promptId}";
		public static string InsightsGenerationState(string? promptId = null) => $".insights-generation-state-{promptId}";
		/// <summary>
		/// Scopes a state marker to one prompt: prompt p1 gives .insights-generation-state-p1
		/// .research-query-insights-are-not-yet-generated, which matches the marker only inside
		/// that prompt's state element. The next two methods differ only in the marker class they
		/// append.
		/// </summary>
		public static string ResearchInsightNotYetGeneratedForPrompt(string promptId) => InsightsGenerationState(promptId) + " " + ResearchQueryInsightsAreNotYetGenerated;
		public static string ResearchInsightBeingGeneratedForPrompt(string promptId) => InsightsGenerationState(promptId) + " " + ResearchQueryInsightsAreBeingGenerated;
		public static string ResearchInsightGeneratedForPrompt(string promptId) => InsightsGenerationState(promptId) + " " + ResearchQueryInsightsAreGenerated;
		/// <summary>
		/// ToLower runs before Camelize, so capitals inside the theme are dropped first; Camelize
		/// then removes spaces and capitalizes later words, so Customer Service becomes customer
		/// service and then customerService.
		/// </summary>
		public static string ThemeInsightThemeText(string promptId, string theme) => InsightsGenerationState(promptId) + " " + $".theme-query-theme-text-{theme.ToLower().Camelize()}";

		/// <summary>
		/// Indexes are appended directly: index 0 gives .custom-theme-input-0, and its delete
		/// control is .custom-theme-input-0-delete.
		/// </summary>
		public static string CustomThemeInput(int index) => $".custom-theme-input-{index}";
		public static string CustomThemeInputDelete(int index) => CustomThemeInput(index) + "-delete";
        /// <summary>
        /// Built by plain concatenation, so the enum contributes its member name through ToString,
        /// keeping its original casing.
        /// </summary>
        public static string ThemeTypeRadioOption(string promptId, ThemeType themeType) => ".theme-type-radio-option-" + promptId + "-" + themeType;
        /// <summary>
        /// Appends the index to the container class, so index 3 gives
        /// .research-query-content-area-container-3; the four input helpers below build on this.
        /// </summary>
        public static string ResearchQueryContentAreaContainerId(int index) => $"{ResearchQueryContentAreaContainer}-{index}";
		public static string InsightTypeSelect(int index) => $".insight-type-select-{index}";
		public static string InsightTypeSelectOption(int index, string insightType) => $".insight-type-select-{index}-{insightType}";

		public static string ScaleInput(int index) => $".scale-input-{index}";
		public static string EngageSwitch(int index) => $".engage-switch-{index}";

		/// <summary>
		/// Theme maps to a theme class, while Range and Tag both map to the same rating class; any
		/// other InsightType yields an empty string rather than throwing.
		/// </summary>
		public static string SessionInsight(InsightType type, int index) => type switch
		{
			InsightType.Theme => $".session-insight-type-theme-{index}",
			InsightType.Range => $".session-insight-type-rating-{index}",
			InsightType.Tag => $".session-insight-type-rating-{index}",
			_ => string.Empty
		};

		/// <summary>
		/// Joins the indexed container and the text area container into a descendant selector, then
		/// hands it to SelectorsExtensions.GetDescendentTextArea. The three following methods do
		/// the same with GetDescendentInput for the two range bounds and the tag input.
		/// </summary>
		public static string ResearchQueryTextArea(int uiIndex) => SelectorsExtensions.GetDescendentTextArea(ResearchQueryContentAreaContainerId(uiIndex) + " " + ResearchQueryTextAreaContainer);
		public static string ResearchQueryLowerBound(int uiIndex) => SelectorsExtensions.GetDescendentInput(ResearchQueryContentAreaContainerId(uiIndex) + " " + ResearchQueryCustomRangeLowerBound);
		public static string ResearchQueryUpperBound(int uiIndex) => SelectorsExtensions.GetDescendentInput(ResearchQueryContentAreaContainerId(uiIndex) + " " + ResearchQueryCustomRangeUpperBound);
		public static string ResearchQueryTagsInput(int uiIndex) => SelectorsExtensions.GetDescendentInput(ResearchQueryContentAreaContainerId(uiIndex) + " " + ResearchQueryTagInputContainer);

		public static string GenerateMoreInsightsButton(string? promptId = null) => $".generate-more-insights-button-{promptId}";
	}

    public static class ProjectQuestionsSelectors
	{
		public const string TimeEstimate = ".time-estimate";
		public const string PromptTextArea = ".prompt-text-area";
		public const string PromptImageCaption = ".prompt-image-caption";
		public const string InterviewPromptFieldTitle = ".interview-prompt-field-title";
		public const string PreviewCompleteAlert = ".preview-complete-alert";
		public const string QuestionSkippedAlert = ".question-skipped-alert";
		public const string RestartPreviewSessionButton = ".restart-preview-session-button";
		public const string StartNewPreviewSessionButton = ".start-new-preview-session-button";
		public const string PreviewSessionPanelNoPromptSelected = ".preview-session-panel-no-prompt-selected";
		public const string PreviewSessionUnstructuredInterviewPromptDefault = ".preview-session-unstructured-interview-prompt-default";
		public const string GenerateFirstPreviewMessageButton = ".generate-first-preview-message-button";

		/// <summary>
		/// Adds a hyphen and the index to the base class: index 2 gives .prompt-text-area-2,
		/// whereas the base constant matches every prompt text area.
		/// </summary>
		public static string PromptTextAreaByIndex(int index) => $"{PromptTextArea}-{index}";
		public static string PromptImageCaptionByIndex(int index) => $"{PromptImageCaption}-{index}";
		public static string AddPromptButton(int index) => $".add-prompt-{index}";
		public static string DeletePromptButton(int index) => $".delete-prompt-button-{index}";
		public static string PromptTypeDropdown(int index) => $".prompt-type-dropdown-{index}";
		/// <summary>
		/// The enum is interpolated through ToString, so the member name keeps its casing, unlike
		/// the lowercased flag state names in the results selectors.
		/// </summary>
		public static string PromptTypeDropdownSelection(int index, PromptType promptType) => $".prompt-type-dropdown-{index}-{promptType}";

		public static string SelectPromptAddOption(int promptIndex) => $".select-prompt-add-option-{promptIndex}";
		public static string SelectPromptOption(int promptIndex, int value) => $".select-prompt-option-{promptIndex}-{value}";
		/// <summary>
		/// Appends -delete to the option selector, so prompt 1 with value 4 gives
		/// .select-prompt-option-1-4-delete.
		/// </summary>
		public static string SelectPromptOptionDelete(int promptIndex, int value) => SelectPromptOption(promptIndex, value) + "-delete";

		public static string PromptMove(int promptIndex) => $".prompt-move-{promptIndex}";
		/// <summary>
		/// Both this and Instructions translate the title through GetInstructionSelector, so they
		/// throw ArgumentException for any title other than the two known instruction titles.
		/// </summary>
		public static string EngageSwitch(int promptIndex, string title) => $".engage-switch-{promptIndex}-{GetInstructionSelector(title)}";
		public static string Instructions(int promptIndex, string title) => $".instructions-{promptIndex}-{GetInstructionSelector(title)}";
		/// <summary>
		/// The case labels must be compile-time constants, so the InstructionsTitles members are
		/// const strings. A title added there needs a new arm here, or callers reach the exception
		/// below.
		/// </summary>
		private static string GetInstructionSelector(string title) => title switch
		{
			ProjectConstants.InstructionsTitles.FollowUp => "followup",
			ProjectConstants.InstructionsTitles.Initial => "initial",
			_ => throw new ArgumentException($"{title} is not a valid title in InstructionsTitles. Did you recently add a new one?")
		};

		/// <summary>
		/// Appends the MoveDirection member name to the prompt's move selector, so prompt 0 gives
		/// .prompt-move-0- followed by that name.
		/// </summary>
		public static string PromptMoveOption(int promptIndex, MoveDirection moveDirection) => $"{PromptMove(promptIndex)}-{moveDirection}";
		public static string PromptSelectManyToggle(int promptIndex) => $".select-many-toggle-{promptIndex}";
		public static string PromptByIndex(int promptIndex) => $".prompt-{promptIndex}";
		public static string PreviewSessionButton(int promptIndex) => $".preview-session-button-{promptIndex}";
	}

	public static class ProjectResultsSelectors
	{
		public const string ParticipantId = ".results-session-participant-id";
		public const string Status = ".results-session-status";
		public const string SessionSummary = ".results-session-summary";
		public const string SessionDisplay = ".results-session-display";
		public const string SessionCard = ".results-session-card";
		public const string InProgressStatusInfoIcon = ".in-progress-status-info-icon";
		public const string ResultsNavbar = ".results-navbar";
		public const string SessionDurationInfo = ".session-duration-info";

		/// <summary>
		/// Per-session and per-message forms append the raw id. These message selectors carry a
		/// results- prefix distinct from the participant and theme-details MessageId methods, so
		/// the three cannot be swapped for one another.
		/// </summary>
		public static string SpecificSessionCard(string sessionId) => $".results-session-card-{sessionId}";
		public static string MessageId(string messageId) => $".results-session-message-id-{messageId}";
		public static string MessageIndex(int index) => $".results-session-message-index-{index}";
		public static string AudioIcon(string messageId) => $".audio-icon-{messageId}";

		public static class FlagStateToggle
		{
			public const string Menu = ".flag-state-toggle-menu";
			public const string ConfirmationModal = ".flag-state-toggle-confirmation-modal";

			/// <summary>
			/// Lowercases the state's member name before appending it after the session id, so
			/// these values differ from selectors built with plain ToString.
			/// </summary>
			public static string MenuOption(string sessionId, SessionFlagState state) => $".flag-state-toggle-menu-option-{sessionId}-{state.ToString().ToLower()}";
			public static string Button(string sessionId) => $".flag-state-toggle-button-{sessionId}";
			public static string Component(string sessionId) => $".flag-state-toggle-component-{sessionId}";
		}
	}

	public static class ThemeDetailsSelectors
	{
		public const string ThemeDetailsPage = ".theme-details-page";
		public const string ViewAnalysisButton = ".view-analysis-button";
		public const string AnalysisDrawerContent = ".analysis-drawer-content";
		public const string SessionInsightsTable = ".session-insights-table";
		public const string SessionInsightsTagDataCard = ".session-insights-tag-data-card";
		public const string SessionInsightsRangeDataCard = ".session-insights-range-data-card";
		public const string SessionInsightsThemeDataCard = ".session-insights-theme-data-card";
		public const string SessionInsightsTableTagField = ".session-insights-table-tag-field";
		public const string SessionInsightsTableRangeField = ".session-insights-table-range-field";
		public const string SessionInsightsTableThemeField = ".session-insights-table-theme-field";
		public const string ProminenceRating = ".prominence-rating";
		public const string NumericValue = ".numeric-value";
		public const string TagList = ".tag-list";
		public const string TagTitle = ".tag-title";
		public const string FilteredTagTitle = ".filtered-tag-title";
		public const string TagReason = ".tag-reason";
		public const string FilteredTagReason = ".filtered-tag-reason";
		public const string WarningTooltip = ".warning-tooltip";

        public static string QuoteTags(string messageV2Id) => $".quote-tags-{messageV2Id}";
		public static string MessageId(string messageId) => $".session-details-message-id-{messageId}";
		public static string TableRow(string sessionId) => $".row-session-{sessionId}";
		public static string TagRow(string sessionId) => $".tag-list-{sessionId}";
		/// <summary>
		/// Tag title selectors append the message id and a position: message m1 at index 0 gives
		/// .tag-title-m1-0. The filtered, reason and filtered-reason variants follow the same
		/// pattern on their own base class.
		/// </summary>
		public static string Tag(string messageV2Id, int index) => $"{TagTitle}-{messageV2Id}-{index}";
		public static string FilteredTag(string messageV2Id, int index) => $"{FilteredTagTitle}-{messageV2Id}-{index}";
		/// <summary>
		/// WarningToolTip, with a capital T, builds on the WarningTooltip constant by appending the
		/// session id; the two names differ only in casing.
		/// </summary>
		public static string WarningToolTip(string sessionId) => $"{WarningTooltip}-{sessionId}";
		public static string TagReasonTooltip(string messageV2Id, int index) => $"{TagReason}-{messageV2Id}-{index}";
		public static string FilteredTagReasonTooltip(string messageV2Id, int index) => $"{FilteredTagReason}-{messageV2Id}-{index}";
	}

	public static class ThemesDashboardSelectors
	{
		public const string ThemesDashboardPage = ".themes-dashboard-page";
		public const string ThemeTypeSelect = ".theme-type-select";
		public const string ThemeCardItem = ".theme-card-item";
		public const string RangeSection = ".range-section";
		public const string ThemesSection = ".themes-section";
		public const string TagsSection = ".tags-section";

		public static string ThemeCard(string themeId) => $".theme-card-{themeId}";
		/// <summary>
		/// Uses Humanizer's Humanize rather than ToString, so a multi-word member name becomes
		/// separate words, and a Description attribute, if present, replaces the name.
		/// </summary>
		public static string TypeOfThemeCard(Enums.InsightType type) => $".theme-card-{type.Humanize()}";
	}

	public static class AdminSelectors
	{
		public const string TriggerEventsPage = ".trigger-events-page";
		public const string TriggerEventsDropdown = ".trigger-events-dropdown";
	}

	public static class SettingsSelectors
	{
		public const string GPTModelSelect = ".gpt-model-select";

		/// <summary>
		/// Accepts any enum type and kebab-cases the member name, so a member EnableAudio would
		/// give .settings-switch-enable-audio.
		/// </summary>
		public static string Switch<T>(T setting) where T : Enum => $".settings-switch-{setting.ToString().Kebaberize()}";
	}

	public static class SharedSelectors
	{
		public const string ErrorRobotPage = ".error-robot-page";
		public const string InputFile = ".input-file";
	}

	public static class ParticipantSessionSelectors
	{
		public const string ParticipantSessionPage = ".participant-session-page";
		public const string ProgressBar = ".participant-session-progress-bar";
		/// <summary>
		/// Matches an icon class only, with no participant-session scope, so any such icon on the
		/// page matches.
		/// </summary>
		public const string ProgressBarGreenCheckmark = ".anticon-check-circle";
		public const string SurveyActionButton = ".survey-action-button";
		public const string LoadingMessage = ".loading-message";
		public const string MessageTextAreaContainer = ".message-textarea-container";
		public const string ClarificationContainer = ".clarification-container";
		public const string ShowClarifyInputButton = ".show-clarify-input-button";
		public const string SendClarificationButton = ".send-clarification-button";
		public const string ClarificationBackArrow = ".clarification-back-arrow";
		public const string MessageTextElement = ".message-text-element";
		public const string EngagementScore = ".engagement-score";
		public const string PreviewBackButton = ".preview-back-button";
		public const string InterviewModeLabel = ".interview-mode-label";
		public const string MaxSessionsReachedPage = ".max-sessions-reached-page";

        /// <summary>
        /// The message-scoped helpers below put this selector and a space before a child selector,
        /// so the child matches only inside that message. For example, message m1's action button
        /// is .participant-session-message-id-m1 .survey-action-button.
        /// </summary>
        public static string MessageId(string messageId) => $".participant-session-message-id-{messageId}";
		public static string MessageTextElementByMessage(string messageId) => MessageId(messageId) + " " + MessageTextElement;
		public static string MessageIndex(int index) => $".participant-session-message-index-{index}";
		public static string SelectOption(string optionId) => $".participant-session-select-option-{optionId}";
        public static string MessageSelectOption(string messageId, string optionId) => MessageId(messageId) + " " + SelectOption(optionId);
		public static string MessageActionButton(string messageId) => MessageId(messageId) + " " + SurveyActionButton;
		public static string MessageOpenClarifyButton(string messageId) => MessageId(messageId) + " " + ShowClarifyInputButton;
		public static string MessageSendClarifyButton(string messageId) => MessageId(messageId) + " " + SendClarificationButton;
		/// <summary>
		/// Scopes the clarification container to the message, then passes that descendant selector
		/// to SelectorsExtensions.GetDescendentTextArea to reach its text area.
		/// </summary>
		public static string MessageClarificationTextArea(string messageId) => SelectorsExtensions.GetDescendentTextArea(MessageId(messageId) + " " + ClarificationContainer);
		public static string MessageClarificationBackArrow(string messageId) => MessageId(messageId) + " " + ClarificationBackArrow;
		public static string MessageTextArea(string messageId) => SelectorsExtensions.GetDescendentTextArea(MessageId(messageId) + " " + MessageTextAreaContainer);
		/// <summary>
		/// Index-based twins of the message-id helpers, keyed by a message's position instead of
		/// its id.
		/// </summary>
		public static string MessageTextAreaByIndex(int index) => SelectorsExtensions.GetDescendentTextArea(MessageIndex(index) + " " + MessageTextAreaContainer);
		public static string MessageActionButtonByIndex(int index) => MessageIndex(index) + " " + SurveyActionButton;

		public static class Speech
		{
			public const string SpeechModePrompt = ".speech-mode-prompt";
			public const string ChooseSpeechModeButton = ".choose-speech-mode-button";
			public const string ChooseTextModeButton = ".choose-text-mode-button";
			public const string DeniedMicrophonePermissionAlert = ".denied-microphone-permission-alert";
		}
	}

	public static class FlaggedMessageSelectors
	{
		public const string FlagMessageButtonSelector = ".flag-message-button";
		public const string FlagMessageDetailsMenuSelector = ".flag-message-details-menu";
		
		public const string FlagMessageDetailsThanksSelector = ".flag-message-details-thanks";
		public const string FlagMessageReasonSelector = ".flag-message-reason";
		public const string FlagMessageDetailsCloseButtonSelector = ".flag-message-details-close-button";
		public const string FlagMessageDetailsSubmitButtonSelector = ".flag-message-details-submit-button";
		public const string FlagMessageDetailsTextAreaSelector = ".flag-message-details-text-area";
		public const string FlagMessageIconSelector = ".flag-message-icon";

        /// <summary>
        /// Each helper appends -messageId to its base class, so message m1's flag icon is
        /// .flag-message-icon-m1; the bare constants match that control for every message.
        /// </summary>
        public static string FlagMessageIcon(string messageId) => $"{FlagMessageIconSelector}-{messageId}";
		/// <summary>
		/// Unlike its siblings, this helper routes the per-message container selector through
		/// GetDescendentTextArea.
		/// </summary>
		public static string FlagMessageDetailsTextArea(string messageId) => SelectorsExtensions.GetDescendentTextArea($"{FlagMessageDetailsTextAreaSelector}-{messageId}");
        public static string FlagMessageDetailsSubmitButton(string messageId) => $"{FlagMessageDetailsSubmitButtonSelector}-{messageId}";
        public static string FlagMessageDetailsThanks(string messageId) => $"{FlagMessageDetailsThanksSelector}-{messageId}";
        public static string FlagMessageButton(string messageId) => $"{FlagMessageButtonSelector}-{messageId}";
        public static string FlagMessageDetailsMenu(string messageId) => $"{FlagMessageDetailsMenuSelector}-{messageId}";
        /// <summary>
        /// The reason comes before the message id: reason spam with message m1 gives
        /// .flag-message-reason-spam-m1.
        /// </summary>
        public static string FlagMessageReason(string reason, string messageId) => $"{FlagMessageReasonSelector}-{reason}-{messageId}";
        public static string FlagMessageDetailsCloseButton(string messageId) => $"{FlagMessageDetailsCloseButtonSelector}-{messageId}";
    }

	public static class ProjectSharingSelectors
	{
		public const string ExternalSupplierDisabled = ".external-supplier-disabled";
		public const string ExternalSupplierIdParameterWrapper = ".external-supplier-id-parameter";
		public const string ExternalSupplierRedirectUrlWrapper = ".external-supplier-redirect-url";
		public const string ExternalSupplierTerminationUrlWrapper = ".external-supplier-termination-url";
		public const string ConnectRedirectUrlInputWrapper = ".connect-redirect-url-input-wrapper";

		public const string PreviewButton = ".preview-button";
    }

	public static class SsoSelectors
	{
		/// <summary>
		/// Attribute selectors matching the inputs by their name attribute and the submit button by
		/// its type, not by CSS class.
		/// </summary>
		public const string EmailField = "input[name='Email']";
		public const string PasswordField = "input[name='Password']";
		public const string LoginButton = "button[type='submit']";
	}
}
