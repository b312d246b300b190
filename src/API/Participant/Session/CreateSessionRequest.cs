/*
 * Request starting a participant session from a referrer URL and an entry query string.
 */
using System.Text.Json.Serialization;

namespace Shared.API.Participant.Session;

public class CreateSessionRequest
{
	public required string ReferrerURL { get; set; }
	public required string EntryURLQueryString { get; set; }

	/// <summary>
	/// System.Text.Json reads and writes this under the short name ts; it stays null when the
	/// caller omits it.
	/// </summary>
	[JsonPropertyName("ts")]
	public bool? TrackSession { get; set; }
}
