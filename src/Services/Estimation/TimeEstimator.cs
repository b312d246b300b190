using Shared.Enums;
using Shared.ViewModels.Insights;
using Shared.ViewModels.Message;
using Shared.ViewModels.Prompt;

namespace Shared.Services.Estimation;

public class TimeEstimator : ITimeEstimator
{
    private readonly PromptTimeEstimateTemplatesViewModel _info;
    private readonly int _maxOpenEndedFollowUps;

    public TimeEstimator(PromptTimeEstimateTemplatesViewModel info, int maxOpenEndedFollowUps)
    {
        _info = info;
        _maxOpenEndedFollowUps = maxOpenEndedFollowUps;
    }

    /// <summary>
    /// Starts from Padding when asked and adds each prompt's template time. A Type and HasFollowup
    /// pair missing from Estimates throws NotSupportedException.
    /// </summary>
    public TimeSpan Estimate(IEnumerable<TimeEstimatePromptViewModel> prompts, bool includePadding = true)
        => prompts.Aggregate(includePadding ? _info.Padding : TimeSpan.Zero, (total, prompt) =>
        {
            if (!_info.Estimates.TryGetValue(prompt, out var promptTime))
            {
                throw new NotSupportedException($"{prompt} is not estimable.");
            }

            return total + promptTime;
        });

    /// <summary>
    /// Returns 0 to 100. Completed is always 100, and an unknown current prompt type gives 0.
    /// </summary>
    public int ParticipantPercentage(IEnumerable<PromptViewModel> prompts, string currentPromptId,
        IEnumerable<MessageV2ViewModel> messages, InterviewStatus status)
    {
        if (status == InterviewStatus.Completed)
        {
            return 100;
        }

        var promptsList = prompts.ToList();
        var estimatablePrompts = promptsList
            .Select(p => new TimeEstimatePromptViewModel
            {
                Type = p.Type,
                HasFollowup = !string.IsNullOrEmpty(p.FollowUpInstructions)
            }).ToArray();
        // Padding is left out so that the percentage covers prompt time only.
        double totalTime = Estimate(estimatablePrompts, false).TotalSeconds;
        var messagesList = messages.ToList();
        // Counts distinct prompts that have messages, other than the current one. Prompts are
        // assumed to be answered in list order.
        int completedPrompts = messagesList
            .Select(m => m.PromptId)
            .Distinct()
            .Count(id => id != currentPromptId);
        var currentPromptType = promptsList.FirstOrDefault(p => p.PromptId == currentPromptId)?.Type;
        bool hasFollowUp = !string.IsNullOrEmpty(promptsList.FirstOrDefault(p => p.PromptId == currentPromptId)?.FollowUpInstructions);
        //time taken to answer completed prompts
        var elapsedTime = Estimate(estimatablePrompts.Take(completedPrompts), false).TotalSeconds;

        // When there is no message yet, or the latest message belongs to another prompt, only the
        // finished prompts count.
        if (messagesList.LastOrDefault()?.PromptId != currentPromptId || !currentPromptType.HasValue)
        {
            return (int)Math.Round(elapsedTime / totalTime * 100);
        }

        double currPromptTime;
        int numberOfSenderMessagesWithPrompt =
            messagesList.Count(m => m.PromptId == currentPromptId && m.Sender == Sender.Participant);
        switch (currentPromptType)
        {
            // These prompt types count in full as soon as they are current. A missing template
            // adds 0 instead of throwing.
            case PromptType.Instructions or PromptType.Select or PromptType.Image:
                currPromptTime = _info.Estimates.TryGetValue(
                    new TimeEstimatePromptViewModel { Type = currentPromptType.Value, HasFollowup = hasFollowUp },
                    out var estimatedInfoTimes) ? estimatedInfoTimes.TotalSeconds : 0;
                break;
            case PromptType.OpenEnded:
                //Check if answer to the current prompt has an open-ended followup associated.
                currPromptTime = hasFollowUp
                    ? OpenEndedFollowUpCalc(numberOfSenderMessagesWithPrompt)
                    : _info.Estimates.TryGetValue(
                        new TimeEstimatePromptViewModel { Type = PromptType.OpenEnded, HasFollowup = false },
                        out var promptTime)
                        ? promptTime.TotalSeconds
                        : 0;
                break;
            // Counts as 0 here even though Estimate includes this prompt type in totalTime.
            case PromptType.UnstructuredInterview:
                //Not being counted as Unstructured Interview messages don't really have an expected number of participant turns.
                currPromptTime = 0;
                break;
            default:
                return 0;
        }

        return (int)Math.Round((elapsedTime + currPromptTime) / totalTime * 100);
    }

    /// <summary>
    /// Calculates the estimated message time for open-ended prompt followups based on the number of participant messages sent with the prompt given.
    /// </summary>
    /// <param name="numberOfSenderMessagesWithPrompt"> how many times the participant has sent the message with the prompt</param>
    /// <returns>the estimated time to send the messages</returns>
    private double OpenEndedFollowUpCalc(int numberOfSenderMessagesWithPrompt) =>
        ((_info.Estimates.TryGetValue(
             new TimeEstimatePromptViewModel { Type = PromptType.OpenEnded, HasFollowup = true },
             out var promptTime)
             ? promptTime.TotalSeconds
             : 0) / (1 + _maxOpenEndedFollowUps)) * numberOfSenderMessagesWithPrompt;
}
