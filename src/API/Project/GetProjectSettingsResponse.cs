/*
 * Response mapping project settings to on or off flags, with an example-project marker and
 * string-keyed system-wide settings.
 */
using Shared.Enums;

namespace Shared.API.Project;

public class GetProjectSettingsResponse
{
	public required IReadOnlyDictionary<ProjectSetting, bool> Settings { get; set; }
	public required bool IsExampleProject { get; set; }
	public required IReadOnlyDictionary<string, string> SystemWideSettings { get; set; }
}
