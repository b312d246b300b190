/*
 * Lists project settings numbered from 1, so the default value 0 matches no setting; each setting
 * has a Display label.
 */
using System.ComponentModel.DataAnnotations;

namespace Shared.Enums;

public enum ProjectSetting {
    [Display(Name = "Engagement Score")]
    ShowEngagementScore = 1,
    [Display(Name = "Example Project")] IsExampleProject = 2,
    [Display(Name = "Speech Mode")] EnableSpeechMode = 3,
}
