/*
 * Request setting one project setting to a boolean value, which is false when omitted.
 */
using Shared.Enums;

namespace Shared.API.Project;

public class UpdateProjectSettingsRequest
{
	public required ProjectSetting SettingName { get; set; }
	public bool Value { get; set; }
}
