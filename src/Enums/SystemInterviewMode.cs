/*
 * Lists interview run modes; Regular comes first, so it is the default value 0.
 */
namespace Shared.Enums;

public enum SystemInterviewMode {
    Regular,
    Test,
    Preview
}
