/*
 * Lists interview outcomes; only InProgress has a Display name, which adds a hyphen, and it is the
 * default value 0.
 */
using System.ComponentModel.DataAnnotations;

namespace Shared.Enums; 

public enum InterviewStatus {
    [Display(Name = "In-Progress")]
    InProgress,
    Completed,
    Aborted,
}
