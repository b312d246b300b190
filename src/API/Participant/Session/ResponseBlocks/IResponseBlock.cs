namespace Shared.API.Participant.Session.ResponseBlocks;

/// <summary>
/// Marker for every block streamed back to a participant; ResponseBlockJsonConverter reads and writes them.
/// </summary>
public interface IResponseBlock { }
