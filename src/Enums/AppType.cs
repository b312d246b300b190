/*
 * Lists the three application kinds, with implicit values 0 to 2 in declaration order.
 */
using System.ComponentModel.DataAnnotations;

namespace Shared.Enums;

public enum AppType {
    Researcher,
    Participant,
    QueueProcessor
}
