/*
 * Tests URL building from route templates: it fills placeholders, drops trailing segments that
 * were not supplied and adds query parameters. It also checks results links for background jobs
 * and the naming of SignalR hub methods and groups from ids.
 */
using Shared.Constants;
using Shared.Enums;
using Shared.Extensions;
using Shared.ViewModels.BackgroundJob;
using Routes = Shared.Constants.RouteConstants.Researcher.Project;

namespace Shared.Tests;

public class LinkTests
{
    [Fact]
    public void Route_templates_fill_in_ids_and_query_strings()
    {
        // Placeholder values are URL-encoded, so "p 1" becomes "p%201".
        Assert.Equal("/project/p%201/results/insights/q1/t1", Routes.Results.InsightDetails.GetTemplateUrl(new()
        {
            [RouteConstants.RouteParams.ProjectIdPlaceholder] = "p 1",
            [RouteConstants.RouteParams.PromptId] = "q1",
            [RouteConstants.RouteParams.ThemeId] = "t1",
        }));
        // When only the project id is given, the path stops before the unfilled prompt and theme
        // segments.
        Assert.Equal("/project/p1/results/insights", Routes.Results.InsightDetails.GetTemplateUrl(new() { ["ProjectId"] = "p1" }));
        Assert.Equal("/project/p1/share", Routes.Share.GetProjectUrl("p1"));
        // The prompt id goes into the path, while the session and theme type become query
        // parameters.
        Assert.Equal("/project/p1/results/insights/q1?session=s1&type=Custom",
            Routes.Results.Themes.GetProjectUrl("p1", sessionId: "s1", promptId: "q1", themeType: ThemeType.Custom));
        Assert.Equal("/project/p1/results/insights", Routes.Results.InsightDetails.GetProjectUrl("p1"));
        // The string is returned unchanged when the named placeholder does not appear, even with
        // an unclosed brace in it.
        Assert.Equal("/a/{Open", "/a/{Open".ReplacePlaceholder("Other", "x"));
    }

    [Fact]
    public void Theme_jobs_link_to_their_results()
    {
        BackgroundJobViewModel Job(BackgroundJobType type, string? promptId = "q1") => new()
        {
            BackgroundJobId = "j1", ResearcherId = "r1", BackgroundJobType = type,
            Metadata = new() { ProjectId = "p1", PromptId = promptId }
        };

        // Each themes job type maps to its own type query value. Other job types, and jobs without
        // a prompt id, get no link.
        Assert.Equal("/project/p1/results/insights/q1?type=Prompt", Job(BackgroundJobType.AiGeneratedThemes).GetResultsLink());
        Assert.Equal("/project/p1/results/insights/q1?type=Reflection", Job(BackgroundJobType.AiGeneratedThemesV2).GetResultsLink());
        Assert.Null(Job(BackgroundJobType.CustomInsights).GetResultsLink());
        Assert.Null(Job(BackgroundJobType.AiGeneratedThemes, promptId: null).GetResultsLink());
    }

    [Fact]
    public void Hub_names_are_built_from_ids()
    {
        // Each name is a fixed prefix and an underscore followed by the given id.
        Assert.Equal("ParticipantMessageSend_abc", HubConstants.MethodNames.ParticipantMessageSendSessionId("abc"));
        Assert.Equal("Session_42", HubConstants.GroupNames.Session("42"));
        Assert.Equal("Researcher_r1", HubConstants.GroupNames.Researcher("r1"));
    }
}
