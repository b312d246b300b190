/*
 * Identifies who sent a message, numbered from 1 so the default 0 matches none of them.
 */
using System.ComponentModel.DataAnnotations;

namespace Shared.Enums;

public enum Sender {
    Participant = 1,
    Researcher = 2,
    System = 3
}
