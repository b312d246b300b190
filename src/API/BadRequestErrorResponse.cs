/*
 * Error body holding a required message and data defaulting to an empty object.
 */
namespace Shared.API;

public sealed class BadRequestErrorResponse
{
    public required string Message { get; set; }
    public object Data { get; set; } = new();
}
