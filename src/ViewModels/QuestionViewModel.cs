/*
 * Holds a question's id, which is fixed once set, along with its wording and number, which can
 * change.
 */
namespace Shared.ViewModels;

public class QuestionViewModel
{
    public required string QuestionId { get; init; }
    public required string Ask { get; set; }
    public required int Number { get; set; }
}
