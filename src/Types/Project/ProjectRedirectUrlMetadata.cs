/*
 * Holds the names of extra required redirect parameters, with unmatched JSON kept in
 * AdditionalData; a template pairs an origin and path with query parameter names.
 */
using System.Text.Json.Serialization;

namespace Shared.Types.Project;

public class ProjectRedirectUrlMetadata
{
    public HashSet<string> OtherRequiredParameterNames { get; set; } = [];

    [JsonExtensionData]
    public Dictionary<string, object>? AdditionalData { get; set; }
}

public class RedirectUrlTemplate
{
    public required string OriginWithPath { get; set; }

    public HashSet<string> QueryStringParameterNames { get; set; } = [];
}
