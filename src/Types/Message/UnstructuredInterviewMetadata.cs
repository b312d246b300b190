/*
 * Immutable pair of the next system message and whether the unstructured interview is complete.
 */
namespace Shared.Types.Message;

public record UnstructuredInterviewMetadata(string NextSystemMessage, bool IsUnstructuredInterviewComplete);
