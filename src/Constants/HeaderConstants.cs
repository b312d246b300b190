/*
 * HTTP header names and the Bearer auth scheme word, shared as constants.
 */
namespace Shared.Constants;

public static class HeaderConstants
{
    public const string TraceId = "x-trace-id";
    public const string Filename = "filename";
    public const string ForwardedIPAddressHeader = "X-Forwarded-For";
    public const string MessageId = "X-Message-Id";
    public const string ContentDisposition = "Content-Disposition";
    public const string ContentType = "Content-Type";
    public const string Authorization = "Authorization";
    public const string Bearer = "Bearer";
    /// <summary>
    /// The constant's name differs from the header it holds, Anonymous-Id.
    /// </summary>
    public const string EngageSessionId = "Anonymous-Id";

}
