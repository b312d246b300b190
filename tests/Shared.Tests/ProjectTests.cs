/*
 * Tests the project validators (names, generation queries, session limits and supplier redirect
 * URLs), the sharing-details helpers that read and edit suppliers, and the texts and rules
 * attached to each project setting. Errors collects the messages in the order the validator
 * produces them, and the list assertions depend on that order.
 */
using FluentValidation;
using Shared.API.Project;
using Shared.Constants;
using Shared.Enums;
using Shared.Extensions;
using Shared.Validators.Project;
using Shared.ViewModels;
using Shared.ViewModels.Project;
using Messages = Shared.Constants.ErrorMessageConstants.ProjectRedirectUrl;

namespace Shared.Tests;

public class ProjectTests
{
    private static List<string> Errors<T>(IValidator<T> validator, T instance) =>
        validator.Validate(instance).Errors.Select(e => e.ErrorMessage).ToList();

    [Fact]
    public void Project_names_generation_queries_and_session_limits_are_checked()
    {
        var longName = new string('n', 51);
        // A valid name passes even for a clone. A whitespace-only name counts as missing, and a
        // null Project gives a single message instead of also failing the name rule.
        Assert.Empty(Errors(new CreateOrCloneProjectRequestValidator(), new CreateOrCloneProjectRequest { Project = new() { Name = "Study" }, IsClone = true }));
        Assert.Equal(["Project name is required."], Errors(new CreateOrCloneProjectRequestValidator(), new CreateOrCloneProjectRequest { Project = new() { Name = " " } }));
        Assert.Equal(["Project cannot be null."], Errors(new CreateOrCloneProjectRequestValidator(), new CreateOrCloneProjectRequest { Project = null! }));
        // The limit is 50 characters: 51 is rejected and 50 is accepted.
        Assert.Equal(["Project name cannot exceed 50 characters."], Errors(new RenameProjectRequestValidator(), new RenameProjectRequest { NewName = longName }));
        Assert.True(new ProjectNameValidator().Validate(new string('n', 50)).IsValid);

        var generator = new GenerateProjectFromPromptRequestValidator();
        Assert.Empty(Errors(generator, new GenerateProjectFromPromptRequest { GenerationQuery = "Remote work", GenerationType = ProjectGenerationType.Quantitative }));
        // Both failures are reported together in this order. The generation type 9 is not a
        // defined value.
        Assert.Equal(["Project description is required.", "Invalid project generation type selected."],
            Errors(generator, new GenerateProjectFromPromptRequest { GenerationQuery = "", GenerationType = (ProjectGenerationType)9 }));
        Assert.Equal(["Project description cannot exceed 5000 characters."], Errors(new GenerationQueryValidator(), new string('q', 5001)));

        // Zero is a valid session limit, and negatives are rejected.
        Assert.True(new UpdateMaxSessionsRequestValidator().Validate(new UpdateMaxSessionsRequest { Value = 0 }).IsValid);
        Assert.False(new UpdateMaxSessionsRequestValidator().Validate(new UpdateMaxSessionsRequest { Value = -1 }).IsValid);
    }

    /// <summary>
    /// Builds a sharing request holding one redirect URL, so each case varies only the supplier,
    /// status, URL and parameters.
    /// </summary>
    private static List<string> RedirectErrors(SupplierName supplier, InterviewStatus status, string url,
        string? participantId = null, params string[] otherParameters) =>
        Errors(new UpdateProjectSharingDetailsRequestValidator(), new UpdateProjectSharingDetailsRequest
        {
            CreateOrUpdateProjectRedirectUrlViewModel = new()
            {
                SupplierName = supplier, InterviewStatus = status, RedirectUrl = url,
                ParticipantIdParameterName = participantId, OtherRequiredParameterNames = [.. otherParameters]
            }
        });

    [Fact]
    public void Supplier_redirect_urls_follow_the_supplier_rules()
    {
        // External accepts a termination URL that has a participant id and extra parameters.
        // Connect accepts a completion URL with no parameters at all.
        Assert.Empty(RedirectErrors(SupplierName.External, InterviewStatus.Aborted, "https://panel.test/end?x=1", "pid", "src"));
        Assert.Empty(RedirectErrors(SupplierName.Connect, InterviewStatus.Completed, "https://connect.test/done"));

        // External always needs a participant id parameter.
        Assert.Equal(["Participant ID parameter is required for external suppliers"],
            RedirectErrors(SupplierName.External, InterviewStatus.Completed, "https://panel.test"));
        // Connect rejects both the participant id and extra parameters, each with its own message.
        Assert.Equal([Messages.ParticipantIdNotConfigurable, Messages.OtherParamsNotConfigurable],
            RedirectErrors(SupplierName.Connect, InterviewStatus.Completed, "https://connect.test", "pid", "src"));
        // Connect only takes a URL for the Completed status.
        Assert.Equal([Messages.ConnectOnlySupportsRedirectUrls],
            RedirectErrors(SupplierName.Connect, InterviewStatus.Aborted, "https://connect.test"));
        // For Aborted, the URL is called the termination URL, and an empty one fails both the
        // required check and the format check.
        Assert.Equal(["Termination URL is required", "Termination URL must be a valid URL"],
            RedirectErrors(SupplierName.External, InterviewStatus.Aborted, "", "pid"));
        // A relative path is not a valid URL; the validator needs an absolute one.
        Assert.Equal(["Redirect URL must be a valid URL"], RedirectErrors(SupplierName.External, InterviewStatus.Completed, "/done", "pid"));
        Assert.Equal([Messages.PrimePanelsNotConfigurable], RedirectErrors(SupplierName.PrimePanels, InterviewStatus.Completed, "https://p.test"));
        // The default value 0 counts as missing and invalid, while an undefined value like 7 is
        // only invalid.
        Assert.Equal([Messages.SupplierNameRequired, Messages.InvalidSupplierName], RedirectErrors(0, InterviewStatus.Completed, "https://p.test"));
        Assert.Equal([Messages.InvalidSupplierName], RedirectErrors((SupplierName)7, InterviewStatus.Completed, "https://p.test"));
        // InProgress cannot have a redirect, and an undefined status is reported as invalid.
        Assert.Equal([Messages.InProgressNotConfigurable], RedirectErrors(SupplierName.External, InterviewStatus.InProgress, "https://p.test", "pid"));
        Assert.Equal([Messages.InvalidInterviewStatus], RedirectErrors(SupplierName.External, (InterviewStatus)9, "https://p.test", "pid"));
    }

    /// <summary>
    /// External is disabled and has a participant id with two URLs, whose parameter lists include a
    /// duplicate "pid" and a blank entry. Connect is enabled with an empty participant id.
    /// PrimePanels is absent.
    /// </summary>
    private static GetProjectSharingDetailsResponse SharingDetails() => new()
    {
        AreExternalSuppliersEnabled = true,
        SupplierViewModels = new Dictionary<SupplierName, SupplierViewModel>
        {
            [SupplierName.External] = new()
            {
                SupplierName = SupplierName.External, ParticipantIdParameterName = "pid", IsEnabledForProject = false,
                ProjectRedirectURLViewModels =
                [
                    new() { RedirectUrl = "https://e.test/done", InterviewStatus = InterviewStatus.Completed, Metadata = new() { OtherRequiredParameterNames = ["src", "pid", ""] } },
                    new() { RedirectUrl = "https://e.test/end", InterviewStatus = InterviewStatus.Aborted, Metadata = new() { OtherRequiredParameterNames = ["src", "lang"] } },
                ]
            },
            [SupplierName.Connect] = new()
            {
                SupplierName = SupplierName.Connect, ParticipantIdParameterName = "", IsEnabledForProject = true,
                ProjectRedirectURLViewModels = [new() { RedirectUrl = "https://c.test", InterviewStatus = InterviewStatus.Completed }]
            },
        }
    };

    [Fact]
    public void Sharing_details_list_suppliers_and_edit_their_redirect_urls()
    {
        var response = SharingDetails();

        // Connect is listed before External, and IsDisabled is the inverse of IsEnabledForProject.
        Assert.Equal([new SupplierDisplayViewModel(SupplierName.Connect, false, "Connect™"), new(SupplierName.External, true, "External Supplier")],
            response.GetSupplierDisplayViewModels());
        Assert.Equal("pid", response.GetParticipantIdParameterName(SupplierName.External));
        // A supplier missing from the dictionary yields null instead of throwing.
        Assert.Null(response.GetParticipantIdParameterName(SupplierName.PrimePanels));
        // The parameter lists of all URLs are merged in order with blanks and duplicates dropped,
        // and the participant id name is added if it is not there yet. Here src, pid and ""
        // followed by src and lang give src, pid, lang.
        Assert.Equal(["src", "pid", "lang"], response.GetRequiredParameters(SupplierName.External));
        Assert.Equal("https://e.test/end", response.GetProjectRedirectURL(SupplierName.External, InterviewStatus.Aborted));
        Assert.Null(response.GetProjectRedirectURL(SupplierName.Connect, InterviewStatus.Aborted));
        // Without a status, the Completed URL is returned, as the e.test/new check below shows.
        Assert.Null(response.GetProjectRedirectURL(SupplierName.PrimePanels));

        // Setters for the absent PrimePanels are ignored without error, and it stays absent, so
        // GetRequiredParameters later throws for it.
        response.SetParticipantIdParameterName(SupplierName.External, "uid");
        response.SetParticipantIdParameterName(SupplierName.PrimePanels, "ignored");
        response.EnableSupplier(SupplierName.External);
        response.EnableSupplier(SupplierName.PrimePanels);
        // A URL for a status that already exists replaces that entry, so External keeps two URLs.
        // A new status, as with Connect's Aborted, adds an entry.
        response.SetProjectRedirectURLViewModel(new() { SupplierName = SupplierName.External, InterviewStatus = InterviewStatus.Completed, RedirectUrl = "https://e.test/new", OtherRequiredParameterNames = ["age"] });
        response.SetProjectRedirectURLViewModel(new() { SupplierName = SupplierName.Connect, InterviewStatus = InterviewStatus.Aborted, RedirectUrl = "https://c.test/end" });

        Assert.Equal("uid", response.GetParticipantIdParameterName(SupplierName.External));
        Assert.False(response.GetSupplierDisplayViewModels()[1].IsDisabled);
        Assert.Equal(2, response.GetSupplierViewModel(SupplierName.External)!.ProjectRedirectURLViewModels.Count);
        Assert.Equal("https://e.test/new", response.GetProjectRedirectURL(SupplierName.External));
        // The replaced Completed URL brings age. src and lang come from the Aborted URL, and uid
        // is appended as the new participant id, so pid disappears.
        Assert.Equal(["age", "src", "lang", "uid"], response.GetRequiredParameters(SupplierName.External));
        Assert.Equal("https://c.test/end", response.GetProjectRedirectURL(SupplierName.Connect, InterviewStatus.Aborted));
        Assert.Throws<KeyNotFoundException>(() => response.GetRequiredParameters(SupplierName.PrimePanels));

        var comparer = SupplierDisplayViewModelEqualityComparer.Instance;
        var display = new SupplierDisplayViewModel(SupplierName.Connect, false, "Connect™");
        // A copy differing in IsDisabled stays distinct under the comparer, so exactly one
        // disabled item survives Distinct.
        Assert.Single(new[] { display, display with { }, display with { IsDisabled = true } }.Distinct(comparer), d => d.IsDisabled);
    }

    [Fact]
    public void Project_settings_give_access_texts_and_disabled_state()
    {
        // Speech mode can only be changed by an admin.
        Assert.True(ProjectSetting.EnableSpeechMode.IsAuthorized(isAdmin: true));
        Assert.False(ProjectSetting.EnableSpeechMode.IsAuthorized(isAdmin: false));

        Assert.Equal("Engagement Score will not be displayed to participants", ProjectSetting.ShowEngagementScore.UpdatedMessage(false));
        Assert.Equal("This project will be used as an Example Project", ProjectSetting.IsExampleProject.UpdatedMessage(true));
        Assert.Equal("Speech Mode will not be enabled for this project", ProjectSetting.EnableSpeechMode.UpdatedMessage(false));
        // UpdatedMessage throws for an undefined setting, while TooltipText below returns null for
        // one.
        Assert.Throws<ArgumentOutOfRangeException>(() => ((ProjectSetting)0).UpdatedMessage(true));

        Assert.Equal("Are you sure you want to disable this project as an Example Project?", ProjectSetting.IsExampleProject.ConfirmationMessage(false));
        Assert.Equal("Are you sure you want to enable Speech Mode for this project?", ProjectSetting.EnableSpeechMode.ConfirmationMessage(true));
        // ShowEngagementScore has no confirmation prompt.
        Assert.Null(ProjectSetting.ShowEngagementScore.ConfirmationMessage(true));

        Assert.Equal("You can not make an Example Project from an Example Project.", ProjectSetting.IsExampleProject.TooltipText(true));
        Assert.StartsWith("Whether this project will be used", ProjectSetting.IsExampleProject.TooltipText(false));
        Assert.StartsWith("If enabled, participants", ProjectSetting.EnableSpeechMode.TooltipText(false));
        Assert.Null(((ProjectSetting)0).TooltipText(false));

        // Only IsExampleProject locks, and only when the project is already an example project.
        Assert.True(ProjectSetting.IsExampleProject.ShouldBeDisabled(isExampleProject: true));
        Assert.False(ProjectSetting.IsExampleProject.ShouldBeDisabled(isExampleProject: false));
        Assert.False(ProjectSetting.EnableSpeechMode.ShouldBeDisabled(isExampleProject: true));
    }
}
