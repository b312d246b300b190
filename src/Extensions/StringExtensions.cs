/*
 * String helpers for URL templating, prompt variable substitution, substring cuts, JSON probing
 * and logging. GetProjectUrl passes its ids to GetTemplateUrl, which calls ReplacePlaceholder once
 * per parameter, strips any placeholders still left and trims a trailing slash before
 * GetProjectUrl appends query strings.
 */
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.Logging;
using Shared.Enums;

namespace Shared.Extensions;

public static class StringExtensions
{
    public static string OrDefaultIfEmpty(this string? src, string defaultText) =>
        string.IsNullOrWhiteSpace(src) ? defaultText : src;

    public static string ToLowerFirstChar(this string? str)
    {
        // Null or empty input comes back as is, so a null argument returns null.
        if (string.IsNullOrEmpty(str) || !char.IsUpper(str[0]))
            return str!;

        return char.ToLowerInvariant(str[0]) + str[1..];
    }

    public static string DoubleQuote(this string str) => $@"""{str}""";

    public static string ReplacePlaceholder(this string url, string placeholder, string? value)
    {
        // Only the first occurrence is replaced, and the closing brace is located separately from
        // this match.
        var ndx = url.IndexOf("{" + placeholder, StringComparison.Ordinal);

        if (ndx < 0)
            return url;

        var ndx2 = url.IndexOf("}", ndx, StringComparison.Ordinal);
        var builder = new StringBuilder(url);
        // Removes from the opening brace through the next closing brace, e.g. /p/{ProjectId}/x
        // becomes /p//x before the escaped value is inserted.
        builder.Remove(ndx, ndx2 - ndx + 1);

        builder.Insert(ndx, Uri.EscapeDataString(value ?? ""));
        // Collapsing double slashes stops a null or empty value from leaving an empty path
        // segment, e.g. /p/{ThemeId}/x becomes /p/x; it applies to the whole string, not only the
        // inserted spot.
        return builder.Replace("//", "/").ToString();
    }

    public static string GetTemplateUrl(this string urlTemplate, Dictionary<string, string> parameters)
    {
        // Braces are trimmed from keys, so both "{ProjectId}" and "ProjectId" match the same
        // placeholder.
        foreach (var (key, value) in parameters)
            urlTemplate = urlTemplate.ReplacePlaceholder(key.Trim('{', '}'), value);

        // Remove unreplaced placeholders
        var unreplacedPlaceholdersRegex = new Regex(@"\s?\{[^}]+\}");
        // Any leftover {...} is dropped along with one whitespace character before it, and then a
        // trailing slash from a removed final segment is trimmed, e.g. /p/1/{ThemeId} becomes
        // /p/1.
        urlTemplate = unreplacedPlaceholdersRegex.Replace(urlTemplate, "");

        // Trim last slash
        return urlTemplate.TrimEnd('/');
    }

    public static string GetProjectUrl(this string projectUrlTemplate, string projectId, string? sessionId = null,
        string? promptId = null, string? themeId = null, ThemeType? themeType = null)
    {
        // Null prompt or theme ids become empty values, so their segments vanish through the
        // double-slash collapse.
        var projectUrl = projectUrlTemplate.GetTemplateUrl(new Dictionary<string, string>
        {
            { "ProjectId", projectId },
            { "PromptId", promptId! },
            { "ThemeId", themeId! },
        });

        // Query parameters are appended only after templating, so placeholder stripping and slash
        // collapsing never see them.
        if (!string.IsNullOrEmpty(sessionId))
            projectUrl = QueryHelpers.AddQueryString(projectUrl, "session", sessionId);

        if (themeType != null)
            projectUrl = QueryHelpers.AddQueryString(projectUrl, "type", themeType.ToString());

        return projectUrl;
    }

    public static string GetTimezone(this string? timezone, ILogger logger)
    {
        if (string.IsNullOrEmpty(timezone))
        {
            // Null or empty input falls back to UTC, and the log shows the fallback value in
            // quotes.
            timezone = "UTC";
            logger.LogInformation($@"Couldn't get local time zone - setting 'timezone' to " + timezone.DoubleQuote());
        }
        else
        {
            logger.LogInformation("Getting local time zone: " + timezone);
        }
        return timezone;
    }

    public static string GetUntilOrEmpty(this string text, string stopAt) =>
        GetUntilOrEmptyImplementation(text, () => text.IndexOf(stopAt, StringComparison.Ordinal));

    /// <summary>
    /// Cuts at the last match instead of the first, e.g. "a.b.c" with "." gives "a.b".
    /// </summary>
    public static string GetUntilLastOrEmpty(this string text, string stopAt) =>
        GetUntilOrEmptyImplementation(text, () => text.LastIndexOf(stopAt, StringComparison.Ordinal));

    private static string GetUntilOrEmptyImplementation(string s, Func<int> getEndIndexMethod)
    {
        // Null, empty or whitespace-only input returns empty without running the index delegate.
        if (!string.IsNullOrWhiteSpace(s))
        {
            var ndx = getEndIndexMethod();
            // Without a match the whole string is returned; a match at index 0 gives an empty one.
            return ndx >= 0 ? s[..ndx] : s;
        }

        return string.Empty;
    }

    public static string ReplaceLineEndingsForLogs(this string s) =>
        s.ReplaceLineEndings(" ");

    public static bool TryParseJson(this string? jsonStr, out JsonDocument? jDoc)
    {
        try
        {
            // Any parse failure, null input included, is caught and reported as false with jDoc
            // null; on success the caller receives the disposable JsonDocument.
            jDoc = JsonDocument.Parse(jsonStr!);
            return true;
        }
        catch
        {
            jDoc = null;
            return false;
        }
    }

    /// <summary>
    /// "Lorem ipsum" -> [ "Lorem ", "ipsum" ]
    /// </summary>
    public static IEnumerable<string> SplitAtEachWord(this string s)
    {
        var id = 0L;

        // The group key is a counter that advances after each whitespace character, so each
        // whitespace closes its group; "a  b" gives ["a ", " ", "b"].
        return s.GroupBy(c =>
        {
            if (char.IsWhiteSpace(c))
                return id++; // Increment after returning

            return id;
        }, (_, chars) => string.Concat(chars));
    }

    public static string ReplacePromptVariables(this string prompt, Dictionary<string, string> variables)
    {
        // Keys are replaced literally in dictionary order, so a value that contains a later key
        // gets replaced again.
        foreach (var (key, value) in variables)
            prompt = prompt.Replace(key, value);

        return prompt;
    }

    /// <summary>
    /// Whitespace-only strings also become null, the same test OrDefaultIfEmpty applies.
    /// </summary>
    public static string? NullIfEmpty(this string? s) => 
        string.IsNullOrWhiteSpace(s) ? null : s;
}
