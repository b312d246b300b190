/*
 * Normalizes and classifies prompt edit models. Cleanup trims text fields and, through the
 * PromptType support checks, clears instruction flags and text that a type cannot use; those
 * checks throw for unregistered types.
 */
using Shared.Enums;
using Shared.Services.Estimation;
using Shared.ViewModels.Prompt;

namespace Shared.Extensions
{
    public static class CreateOrUpdatePromptViewModelExtensions
    {
        /// <summary>
        /// True for an unstructured interview, or for any type once initial instructions are
        /// flagged.
        /// </summary>
        public static bool IsNondeterministic(this CreateOrUpdatePromptViewModel prompt) =>
            prompt is { Type: PromptType.UnstructuredInterview } || prompt.HasInitialInstructions;

        /// <summary>
        /// Lazy projection that copies the follow-up flag as stored; Cleanup is what reconciles
        /// that flag with the type.
        /// </summary>
        public static IEnumerable<TimeEstimatePromptViewModel> ToTimeEstimatePromptViewModels(
            this IEnumerable<CreateOrUpdatePromptViewModel> prompts)
                => prompts
                    .Select(p => new TimeEstimatePromptViewModel
                    {
                        Type = p.Type,
                        HasFollowup = p.HasFollowUpInstructions
                    });

        public static void Cleanup(this CreateOrUpdatePromptViewModel prompt)
        {
            prompt.Text = prompt.Text?.Trim();

            // Option and field texts are trimmed without a null check, unlike prompt.Text, so each
            // must be non-null.
            prompt.Options
                .ForEach(o =>
                {
                    o.Text = o.Text.Trim();
                });

            prompt.InterviewPromptFields
                .ForEach(f =>
                {
                    f.Text = f.Text.Trim();
                });

            // Each flag is corrected before its text so the text step sees the result: an Image
            // prompt flagged true ends with false and null instructions.
            prompt.HasInitialInstructions = prompt.Type.SupportsInitialInstructions()
                && prompt.HasInitialInstructions;
            prompt.InitialInstructions = prompt.HasInitialInstructions
                ? prompt.InitialInstructions?.Trim()
                : null;

            prompt.HasFollowUpInstructions = prompt.Type.SupportsFollowUpInstructions()
                && prompt.HasFollowUpInstructions;
            prompt.FollowUpInstructions = prompt.HasFollowUpInstructions
                ? prompt.FollowUpInstructions?.Trim()
                : null;

            prompt.Caption = prompt.Caption?.Trim();
        }
    }
}
