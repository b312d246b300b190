namespace Shared.Types.Message;

/// <summary>
/// Can't really name this ResponseData because it also overlaps with types that we already use.
/// </summary>
public class ControllerReplyData
{
    /// <summary>
    /// Null when the reply did not come from an unstructured interview prompt.
    /// </summary>
    public UnstructuredInterviewMetadata? UnstructuredInterviewMetadata { get; set; }
}
