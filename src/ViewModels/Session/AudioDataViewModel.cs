/*
 * Holds raw audio bytes together with the MIME type that says how to read them.
 */
namespace Shared.ViewModels.Session;

public class AudioDataViewModel
{
    public required byte[] Bytes { get; set; }
    public required string MimeType { get; set; }
}
