/*
 * Names a file by id, with its file name as given and its content type, all of them required.
 */
namespace Shared.ViewModels;

public class EngageFileViewModel
{
    public required string EngageFileId { get; set; }
    public required string UnsafeFileName { get; set; }
    public required string ContentType { get; set; }
}
