/*
 * Record of three second-based estimation settings, settable only during object initialization.
 */
namespace Shared.Types;

public record BackgroundJobEstimationConfiguration {
    public double FixedPaddingSeconds { get; init; }
    public double FixedSeconds { get; init; }
    public double FixedPerSessionSeconds { get; init; }
}
