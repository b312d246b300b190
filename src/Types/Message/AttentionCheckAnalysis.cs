/*
 * Immutable attention-check result with per-category scores; the final score and threshold may be
 * absent.
 */
using System.Diagnostics.CodeAnalysis;

namespace Shared.Types.Message;

public record AttentionCheckAnalysis(
    bool PassedAttentionCheck,
    Dictionary<string, int> IndividualCategoryScores,
    int? FinalScore,
    decimal? ConfiguredThreshold);
