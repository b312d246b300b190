/*
 * Wraps an API call's outcome: success flag, optional error message and trace id, and a response
 * value read through a guarded getter.
 */
namespace Shared.API;

public class ApiResponse<T>
{
    private T? _response;

    public T Response
    {
        // Throws rather than returning null when no response value was stored.
        get =>
            _response
            ?? throw new InvalidOperationException(
                $"You cannot get the response of an unsuccessful API call.\nDid you forget to check the {nameof(Success)} property?"
            );
        set => _response = value;
    }

    public bool Success { get; set; }

    public bool CustomErrorHandling { get; set; }
    public string? ErrorMessage { get; set; }
    public string? TraceId { get; set; }
}
