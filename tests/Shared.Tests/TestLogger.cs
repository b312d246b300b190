/*
 * An in-memory ILogger for tests that formats each message at once and keeps it with its level in
 * Entries, in call order; every level is enabled and scopes are not tracked.
 */
using Microsoft.Extensions.Logging;

namespace Shared.Tests;

/// <summary>
/// Records each entry's level and formatted message.
/// </summary>
public class TestLogger : ILogger
{
    public List<(LogLevel Level, string Message)> Entries { get; } = [];

    public IDisposable? BeginScope<TState>(TState state) where TState : notnull => null;

    public bool IsEnabled(LogLevel logLevel) => true;

    public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception? exception,
        Func<TState, Exception?, string> formatter) => Entries.Add((logLevel, formatter(state, exception)));
}
