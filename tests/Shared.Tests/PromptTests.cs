/*
 * Tests prompt-list validation, the Cleanup normalisation of a single prompt, and the prompt-type
 * helpers for time estimates, nondeterminism, text and text-to-speech defaults. ValidPrompts
 * returns a fresh list holding one prompt of each type, so each test can break it in place and
 * check for the specific messages the validator returns.
 */
using Shared.API.Project;
using Shared.Constants;
using Shared.Enums;
using Shared.Extensions;
using Shared.Services.Estimation;
using Shared.Validators.Project;
using Shared.ViewModels.Project;
using Shared.ViewModels.Prompt;
using Titles = Shared.Constants.ProjectConstants.InterviewPromptFieldTitles;

namespace Shared.Tests;

public class PromptTests
{
    private static CreateOrUpdateInterviewPromptFieldViewModel Field(string label, string text, int index) =>
        new() { Label = label, Text = text, Index = index };

    /// <summary>
    /// Every call builds new objects, so mutations made in one test never reach another.
    /// </summary>
    private static List<CreateOrUpdatePromptViewModel> ValidPrompts() =>
    [
        new() { Index = 0, Type = PromptType.Instructions, Text = "Welcome" },
        new()
        {
            Index = 1, Type = PromptType.OpenEnded, Text = "How do you work?",
            HasInitialInstructions = true, InitialInstructions = "Ask gently",
            HasFollowUpInstructions = true, FollowUpInstructions = "Dig deeper"
        },
        new()
        {
            Index = 2, Type = PromptType.Select, Text = "Pick one", ChoosableOptions = 2, RequiredOptions = 1,
            Options = [new() { Text = "Yes", Value = 1 }, new() { Text = "No", Value = 2 }]
        },
        new()
        {
            Index = 3, Type = PromptType.UnstructuredInterview,
            InterviewPromptFields = [Field(Titles.ResearchTopic, "Remote work", 0), Field(Titles.Objective, "Balance", 1)]
        },
        new() { Index = 4, Type = PromptType.Image, EngageFileId = "file-1", Caption = "A desk" },
        new() { Index = 5, Type = PromptType.Instructions, Text = "Thanks" },
    ];

    private static List<string> Errors(List<CreateOrUpdatePromptViewModel> prompts) =>
        new UpdateProjectPromptsRequestValidator()
            .Validate(new UpdateProjectPromptsRequest { Project = new UpdateProjectPromptsViewModel { Prompts = prompts } })
            .Errors.Select(e => e.ErrorMessage).ToList();

    [Fact]
    public void A_full_prompt_list_is_valid_and_each_mistake_is_reported()
    {
        Assert.Empty(Errors(ValidPrompts()));

        // The edits below use the original indices. RemoveAt(0) then drops the leading
        // Instructions prompt, so the list starts with OpenEnded at index 1 and the index rule
        // fails.
        var prompts = ValidPrompts();
        prompts[1].Text = "";
        prompts[1].HasFollowUpInstructions = false;
        // The single remaining option gives too few options, does not start the values at 1 and
        // has an empty text.
        prompts[2].Options = [new() { Text = "", Value = 2 }];
        // 3 required against 2 choosable triggers the paired messages on both fields.
        prompts[2].RequiredOptions = 3;
        // An empty Research Topic fails both the overall required-fields check and its own field
        // check, and the "Budget" label is unsupported.
        prompts[3].InterviewPromptFields = [Field(Titles.ResearchTopic, "", 0), Field("Budget", "x", 1)];
        prompts[4].EngageFileId = null;
        // Instructions prompts take no caption, and index 7 leaves a gap in the numbering.
        prompts[5].Caption = "not allowed";
        prompts[5].Index = 7;
        prompts.RemoveAt(0);

        var errors = Errors(prompts);

        Assert.Contains("The first prompt must be of type Instructions.", errors);
        Assert.Contains("Prompts must be indexed sequentially from 0 and up with no missing numbers.", errors);
        Assert.Contains("Question cannot be empty.", errors);
        Assert.Contains("FollowUpInstructions may not be supplied.", errors);
        Assert.Contains(ErrorMessageConstants.Prompts.NotEnoughOptions, errors);
        Assert.Contains("Options must be ordered sequentially from 1 and up with no missing numbers.", errors);
        Assert.Contains("Option cannot be empty.", errors);
        Assert.Contains("Number of choosable options must be greater than or equal to the number of required options.", errors);
        Assert.Contains("Number of required options must be less than or equal to the number of choosable options.", errors);
        Assert.Contains("Not all required fields are filled out.", errors);
        Assert.Contains("Field \"Research Topic\" is required.", errors);
        Assert.Contains("Field: \"Budget\" is not supported.", errors);
        Assert.Contains("Image is required.", errors);
        Assert.Contains("Caption may not be supplied.", errors);
    }

    [Fact]
    public void Prompt_rules_check_types_lengths_and_instruction_flags()
    {
        var prompts = ValidPrompts();
        // Instructions reports an empty text as "Instructions cannot be empty." rather than as an
        // empty question.
        prompts[0].Text = null;
        // Instructions cannot have initial instructions at all. The open-ended prompt below still
        // carries "Ask gently" after its flag is turned off, which is the second occurrence.
        prompts[0].HasInitialInstructions = true;
        prompts[1].HasInitialInstructions = false;
        // Option values must be positive.
        prompts[2].Options[0].Value = 0;
        // An UnstructuredInterview prompt takes its content from fields, so Text is rejected for
        // it.
        prompts[3].Text = "text";
        prompts[3].InterviewPromptFields.Add(Field(Titles.SubTopics, new string('a', 5001), 2));
        prompts[3].InterviewPromptFields.Add(Field(Titles.StudyContext, null!, 3));
        // An undefined type is invalid, and because it sits last it also breaks the last-prompt
        // rule.
        prompts[5].Type = (PromptType)42;

        var errors = Errors(prompts);

        Assert.Contains("Instructions cannot be empty.", errors);
        // Once for a type without instructions, once for text sent with the flag off.
        Assert.Equal(2, errors.Count(e => e == "InitialInstructions may not be supplied."));
        Assert.Contains("Option value must be greater than 0.", errors);
        Assert.Contains("Text may not be supplied.", errors);
        Assert.Contains("Field \"Sub-Topics\" exceeds the maximum length of 5000 characters.", errors);
        Assert.Contains("Invalid prompt type selected.", errors);
        Assert.Contains("The last prompt must be of type Instructions.", errors);
        // Interview fields are rejected on an Instructions prompt, and an empty list gets its own
        // message.
        Assert.Contains("InterviewPromptFields may not be supplied.", Errors([
            new() { Index = 0, Type = PromptType.Instructions, Text = "Hi", InterviewPromptFields = [Field(Titles.Objective, "x", 0)] }]));
        Assert.Contains("Prompts cannot be empty.", Errors([]));
    }

    [Fact]
    public void Cleanup_trims_text_and_drops_instructions_the_type_cannot_use()
    {
        var openEnded = new CreateOrUpdatePromptViewModel
        {
            Index = 0, Type = PromptType.OpenEnded, Text = "  Why?  ", Caption = " c ",
            HasFollowUpInstructions = true, FollowUpInstructions = " dig ",
            HasInitialInstructions = false, InitialInstructions = "stale",
            Options = [new() { Text = " a ", Value = 1 }],
            InterviewPromptFields = [Field(Titles.Objective, " o ", 0)]
        };
        var instructions = new CreateOrUpdatePromptViewModel
        {
            Index = 1, Type = PromptType.Instructions, Text = "Hi",
            HasFollowUpInstructions = true, FollowUpInstructions = "dig",
            HasInitialInstructions = true, InitialInstructions = "ask"
        };

        // Cleanup trims the text, caption, option and field texts. It keeps follow-up instructions
        // where the type and flag allow them, nulls initial instructions whose flag is off, and
        // for Instructions clears both flags and both texts.
        openEnded.Cleanup();
        instructions.Cleanup();

        Assert.Equal(("Why?", "c", "a", "o"), (openEnded.Text, openEnded.Caption, openEnded.Options[0].Text, openEnded.InterviewPromptFields[0].Text));
        Assert.True(openEnded.HasFollowUpInstructions);
        Assert.Equal("dig", openEnded.FollowUpInstructions);
        Assert.Null(openEnded.InitialInstructions);
        Assert.False(instructions.HasFollowUpInstructions || instructions.HasInitialInstructions);
        Assert.Null(instructions.FollowUpInstructions);
        Assert.Null(instructions.InitialInstructions);
    }

    [Fact]
    public void Prompts_map_to_estimates_and_nondeterminism()
    {
        var prompts = new List<CreateOrUpdatePromptViewModel>
        {
            new() { Index = 0, Type = PromptType.OpenEnded, HasFollowUpInstructions = true },
            new() { Index = 1, Type = PromptType.Select, HasInitialInstructions = true },
            new() { Index = 2, Type = PromptType.UnstructuredInterview },
            new() { Index = 3, Type = PromptType.Image },
        };

        // Only the open-ended prompt keeps HasFollowup true. The Select prompt's initial
        // instructions do not count as a follow-up.
        Assert.Equal(
            [new TimeEstimatePromptViewModel(PromptType.OpenEnded, true), new(PromptType.Select, false),
             new(PromptType.UnstructuredInterview, false), new(PromptType.Image, false)],
            prompts.ToTimeEstimatePromptViewModels());
        // Select with initial instructions and UnstructuredInterview count as nondeterministic,
        // while OpenEnded and Image do not.
        Assert.Equal([false, true, true, false], prompts.Select(p => p.IsNondeterministic()));

        // The expected arrays follow Enum.GetValues order, so they must change if PromptType gains
        // or reorders values.
        Assert.Equal([true, true, true, false, false], Enum.GetValues<PromptType>().Select(t => t.IsPromptWithText()));
        Assert.Equal(
            [TextToSpeechSetting.Off, TextToSpeechSetting.On, TextToSpeechSetting.OnForPromptTextOnly, TextToSpeechSetting.On, TextToSpeechSetting.Off],
            Enum.GetValues<PromptType>().Select(t => t.DefaultTextToSpeechSetting()));
        // An undefined type falls back to text-to-speech Off.
        Assert.Equal(TextToSpeechSetting.Off, ((PromptType)42).DefaultTextToSpeechSetting());
        // An unlisted type throws; Humanizer 3 fails on the undefined value before the intended
        // ArgumentOutOfRangeException is built.
        Assert.ThrowsAny<Exception>(() => ((PromptType)42).SupportsFollowUpInstructions());
    }
}
