/*
 * Maps sentiment to -1, 0 and 1, so Neutral is the default and the sign of a value follows its
 * polarity.
 */
namespace Shared.Enums;

public enum Sentiment {
    Negative = -1,
    Neutral = 0,
    Positive = 1,
}
