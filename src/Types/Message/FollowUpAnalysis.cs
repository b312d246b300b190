/*
 * Records whether a participant reply should get a follow-up or be flagged, the reason, and the
 * category scores, final score and threshold behind that decision. The empty constructor lets
 * callers set each required member through an object initializer, while the other sets all six at
 * once.
 */
using System.Diagnostics.CodeAnalysis;

namespace Shared.Types.Message;

public class FollowUpAnalysis
{
    public required bool ShouldFollowUp { get; set; }
    public required bool ShouldGetFlagged { get; set; }
    public required string Reason { get; set; }
    public required Dictionary<string, int> IndividualCategoryScores { get; set; }
    public required int FinalScore { get; set; }
    public required decimal ConfiguredThreshold { get; set; }

    public FollowUpAnalysis()
    {
    }

    /// <summary>
    /// Marked so callers of this constructor need not set the required members again in an
    /// initializer.
    /// </summary>
    [SetsRequiredMembers]
    public FollowUpAnalysis(
        bool shouldFollowUp,
        bool shouldGetFlagged,
        string reason,
        Dictionary<string, int> individualCategoryScores,
        int finalScore,
        decimal configuredThreshold)
    {
        this.ShouldFollowUp = shouldFollowUp;
        this.ShouldGetFlagged = shouldGetFlagged;
        this.Reason = reason;
        this.IndividualCategoryScores = individualCategoryScores;
        this.FinalScore = finalScore;
        this.ConfiguredThreshold = configuredThreshold;
    }
}
