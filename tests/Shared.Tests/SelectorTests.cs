/*
 * Pins the CSS selector strings built for UI automation. Static selector classes combine
 * kebab-case names with indexes, ids and enum names. String extensions turn names into classes,
 * text, visibility filters, DOM ids and descendant selectors.
 */
using Shared.Constants;
using Shared.Enums;
using Shared.Extensions;
using static Shared.Extensions.Selectors;

namespace Shared.Tests;

public class SelectorTests
{
    [Fact]
    public void Selectors_are_built_from_names_indexes_and_ids()
    {
        Assert.Equal(".design-from-scratch-image", DashboardSelectors.GenerationOptionImage(ProjectConstants.DesignFromScratch));
        // Here the enum name is appended as written, while the flag-state menu option below
        // lowercases it.
        Assert.Equal(".prompt-type-dropdown-2-OpenEnded", ProjectQuestionsSelectors.PromptTypeDropdownSelection(2, PromptType.OpenEnded));
        Assert.Equal(".select-prompt-option-1-3-delete", ProjectQuestionsSelectors.SelectPromptOptionDelete(1, 3));
        Assert.Equal(".session-insight-type-rating-4", ProjectInsightSelectors.SessionInsight(InsightType.Tag, 4));
        // An undefined InsightType value yields an empty string instead of throwing.
        Assert.Equal("", ProjectInsightSelectors.SessionInsight((InsightType)9, 4));
        Assert.Equal(".flag-state-toggle-menu-option-s1-excludedandhidden", ProjectResultsSelectors.FlagStateToggle.MenuOption("s1", SessionFlagState.ExcludedAndHidden));
    }

    [Fact]
    public void Instruction_selectors_know_both_titles_and_refuse_others()
    {
        Assert.Equal(".engage-switch-2-followup", ProjectQuestionsSelectors.EngageSwitch(2, ProjectConstants.InstructionsTitles.FollowUp));
        Assert.Equal(".instructions-1-initial", ProjectQuestionsSelectors.Instructions(1, ProjectConstants.InstructionsTitles.Initial));
        // Only the two known instruction titles are accepted; any other title throws
        // ArgumentException.
        Assert.Throws<ArgumentException>(() => ProjectQuestionsSelectors.Instructions(1, "Other Instructions"));
    }

    [Fact]
    public void Selector_extensions_turn_names_into_css()
    {
        Assert.Equal(".save-button", "SaveButton".ToSelector());
        // Dots are dropped and the following hyphen is kept, so ".a.-b" becomes "a-b".
        Assert.Equal("a-b", ".a.-b".ToClassName());
        Assert.Equal("save-button", "Save Button".ToSelectorText());
        Assert.Equal(".fa-flag:visible", "flag".ToFontAwesomeClass().EnforceVisibility());
        Assert.Equal("#engage-00000000-0000-0000-0000-000000000000", Guid.Empty.ToDomIdValue().ToDomIdSelector());
        Assert.Equal(".x input", ".x".GetDescendentInput());
        Assert.Equal(".x .ant-tooltip-inner", ".x".GetDescendentToolTipText());
    }
}
