/*
 * Checks derived state on view models. It covers how an insight's loading state follows
 * LastGenerated and the queries' insights, and which timing fields make a background job count as
 * started or ended. It also checks that a failed ApiResponse refuses its Response and how Dump
 * writes an object to a logger.
 */
using Microsoft.Extensions.Logging;
using Shared.API;
using Shared.Enums;
using Shared.Extensions;
using Shared.ViewModels.BackgroundJob;
using Shared.ViewModels.Insights;

namespace Shared.Tests;

public class StateTests
{
    /// <summary>
    /// Builds a preview query with a fresh id whose ResearchInsight is present or null depending on
    /// the flag.
    /// </summary>
    private static ResearchQueryPreviewViewModel Query(bool hasInsight) => new()
    {
        ResearchQueryId = Guid.NewGuid().ToString(), Input = "q", InsightType = InsightType.Theme,
        ResearchInsight = hasInsight ? new() { ResearchInsightId = "i", Title = "t", ProjectAverage = 1, Average = 1, IsInvalidated = false } : null
    };

    [Fact]
    public void Insight_loading_state_follows_generation_and_queries()
    {
        ResearchInsightInfo Info(DateTime? lastGenerated, params bool[] insights) => new()
        {
            PromptId = "p", BackgroundJobType = BackgroundJobType.AiGeneratedThemes, ThemeType = ThemeType.AiGenerated,
            LastGenerated = lastGenerated, ResearchQueries = insights.Select(Query).ToList()
        };
        var now = DateTime.UtcNow;

        // Without LastGenerated the state is NotGenerated even when every query already has an
        // insight. Once it is set, an empty query list or any query lacking an insight keeps the
        // state at Generating.
        Assert.Equal(ThemeLoadingState.NotGenerated, Info(null, true).LoadingState);
        Assert.Equal(ThemeLoadingState.Generating, Info(now).LoadingState);
        Assert.Equal(ThemeLoadingState.Generating, Info(now, true, false).LoadingState);
        Assert.Equal(ThemeLoadingState.Generated, Info(now, true, true).LoadingState);
    }

    [Fact]
    public void Jobs_report_start_and_end_and_failed_calls_hide_their_response()
    {
        var job = new BackgroundJobViewModel { BackgroundJobId = "j", ResearcherId = "r", StartTime = DateTime.UtcNow };
        // StartTime alone does not count as started; EstimatedEndTime must also be set. Likewise
        // ActualDuration is needed on top of ActualEndTime before the job counts as ended.
        Assert.False(job.WasStarted());
        job.EstimatedEndTime = DateTime.UtcNow;
        Assert.True(job.WasStarted());
        job.ActualEndTime = DateTime.UtcNow;
        Assert.False(job.HasEnded());
        job.ActualDuration = TimeSpan.FromMinutes(1);
        Assert.True(job.HasEnded());

        var failed = new ApiResponse<string> { Success = false, ErrorMessage = "boom" };
        Assert.Contains(nameof(ApiResponse<string>.Success), Assert.Throws<InvalidOperationException>(() => failed.Response).Message);
        Assert.Equal("ok", new ApiResponse<string> { Success = true, Response = "ok" }.Response);
    }

    [Fact]
    public void Dump_logs_the_object_as_json_at_the_given_level()
    {
        var logger = new TestLogger();

        logger.Dump(new { Name = "Ann", Tags = new[] { "a" } }, LogLevel.Warning);
        logger.Dump(null);

        // Dump writes compact JSON, uses Information when no level is given, and logs null as the
        // text null.
        Assert.Equal([(LogLevel.Warning, """{"Name":"Ann","Tags":["a"]}"""), (LogLevel.Information, "null")], logger.Entries);
    }
}
