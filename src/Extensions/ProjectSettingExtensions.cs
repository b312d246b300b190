/*
 * Per-setting UI text and access rules for project settings. Tooltip and confirmation lookups
 * return null for settings they do not list, whereas UpdatedMessage throws, so a new
 * ProjectSetting value needs an UpdatedMessage case.
 */
using Shared.Enums;
using Humanizer;

namespace Shared.Extensions;

public static class ProjectSettingExtensions
{
    /// <summary>
    /// IsAdminOnly returns true for every setting, so this reduces to isAdmin.
    /// </summary>
    public static bool IsAuthorized(this ProjectSetting setting,
        bool isAdmin) =>
            isAdmin || !setting.IsAdminOnly();

    public static bool IsAdminOnly(this ProjectSetting setting) => true;

    /// <summary>
    /// For IsExampleProject the text depends on whether the project already is one, which matches
    /// ShouldBeDisabled.
    /// </summary>
    public static string? TooltipText(this ProjectSetting setting, bool isExampleProject)
        => setting switch
        {
            ProjectSetting.ShowEngagementScore => "Whether the Engagement Score will be displayed to participants during interviews. Our system will still calculate the score regardless of this setting",
            ProjectSetting.IsExampleProject => isExampleProject ? 
            "You can not make an Example Project from an Example Project."
            : "Whether this project will be used as an Example Project. When enabled, all researchers will see a copy of this project on their dashboard, including any data collected. When disabled, this project will be removed from other researchers' dashboards.",
            ProjectSetting.EnableSpeechMode => "If enabled, participants will be required to use Speech Mode during interviews. If disabled, they will not be able to use Speech Mode.",
            _ => null
        };

    /// <summary>
    /// A false value inserts "not "; e.g. EnableSpeechMode with false gives "Speech Mode will not
    /// be enabled for this project". ShowEngagementScore begins with the humanized enum name.
    /// </summary>
    public static string UpdatedMessage(this ProjectSetting setting, bool value)
        => setting switch
        {
            ProjectSetting.ShowEngagementScore => $"{setting.Humanize()} will {(value ? string.Empty : "not ")}be displayed to participants",
            ProjectSetting.IsExampleProject => $"This project will {(value ? string.Empty : "not ")}be used as an Example Project",
            ProjectSetting.EnableSpeechMode => $"Speech Mode will {(value ? string.Empty : "not ")}be enabled for this project",
            _ => throw new ArgumentOutOfRangeException(nameof(setting), setting, 
                    $"No {nameof(UpdatedMessage)} defined for {setting}. Did you forget to add a message for this {nameof(ProjectSetting)}?")
        };

    /// <summary>
    /// Returns null for settings that need no confirmation, ShowEngagementScore among them.
    /// </summary>
    public static string? ConfirmationMessage(this ProjectSetting setting, bool value)
        => setting switch
        {
            ProjectSetting.IsExampleProject => $"Are you sure you want to {(value ? "enable" : "disable")} this project as an Example Project?",
            ProjectSetting.EnableSpeechMode => $"Are you sure you want to {(value ? "enable" : "disable")} Speech Mode for this project?",
            _ => null
        };

    /// <summary>
    /// Only IsExampleProject is disabled, and only when the project is already an Example Project.
    /// </summary>
    public static bool ShouldBeDisabled(this ProjectSetting setting, bool isExampleProject)
        => setting is ProjectSetting.IsExampleProject && isExampleProject;
}
