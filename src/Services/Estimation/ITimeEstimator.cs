/*
 * Declares two estimates: a duration for a set of prompts, with includePadding defaulting to true,
 * and an integer progress percentage for a participant. The percentage is computed from the
 * prompts, the current prompt id, the messages and the interview status.
 */
using Shared.Enums;
using Shared.ViewModels.Message;
using Shared.ViewModels.Prompt;

namespace Shared.Services.Estimation;

public interface ITimeEstimator {
    TimeSpan Estimate(IEnumerable<TimeEstimatePromptViewModel> prompts, bool includePadding = true);
    int ParticipantPercentage(IEnumerable<PromptViewModel> prompts, string currentPromptId, IEnumerable<MessageV2ViewModel> messages, InterviewStatus status);
}
