/*
 * Immutable record for one prompt field: positions, labels, required flag and length cap.
 */
namespace Shared.Constants;

public record InterviewPromptFieldConstant(
    int Index,
    int DisplayIndex,
    string Title,
    string Subtitle,
    string Placeholder,
    bool IsRequired,
    int MaxLength
);
