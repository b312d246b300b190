/*
 * Names background job kinds; Unknown comes first, so it is the default value 0.
 */
namespace Shared.Enums; 

public enum BackgroundJobType {
    Unknown,
    CustomInsights,
    AiGeneratedThemes,
    AiGeneratedThemesV2
}
