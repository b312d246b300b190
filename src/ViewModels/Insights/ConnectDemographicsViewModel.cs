/*
 * Groups demographic answers by participant. Each nested Participant holds its id and a list of
 * Demographic entries, and each entry is a question, a value and a name.
 */
namespace Shared.ViewModels.Insights;

public class ConnectDemographicsViewModel
{
    public class Participant
    {
        public required string ParticipantId { get; set; }
        public List<Demographic> Demographics { get; set; } = [];
    }

    public class Demographic
    {
        public required string Question { get; set; }
        public required string Value { get; set; }
        public required string Name { get; set; }
    }

    public required List<Participant> Participants { get; set; } = [];
}
