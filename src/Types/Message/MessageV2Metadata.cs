using System.Text.Json.Serialization;

namespace Shared.Types.Message;

public class MessageV2Metadata
{
    /// <summary>
    /// Null when the reply was not analysed for follow-up or attention check.
    /// </summary>
    public ParticipantReplyAnalysis? ParticipantReplyAnalysis { get; set; }

    /// <summary>
    /// This doesn't fit in the [Key][Value] pairing of
    /// AdditionalData. For searching purposes of fulltext
    /// search, it is being saved seperately from the Json.
    /// </summary>
    public string? AudioDataFileName { get; set; }

    /// <summary>
    /// Unknown JSON properties land here and are written back, so extra metadata keys are not lost
    /// on save.
    /// </summary>
    [JsonExtensionData]
    public Dictionary<string, object>? AdditionalData { get; set; }
}
