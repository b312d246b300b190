/*
 * Reads and edits the per-supplier sharing settings held in a response's SupplierViewModels, keyed
 * by supplier name. The getters and most setters look suppliers up with TryGetValue, returning
 * null or doing nothing for an absent supplier. SetProjectRedirectURLViewModel and
 * GetRequiredParameters use the indexer instead and so expect the supplier to exist. Redirect URLs
 * are matched within a supplier by interview status, defaulting to Completed.
 */
using Shared.API.Project;
using Shared.Enums;
using Shared.ViewModels;
using static System.String;

namespace Shared.Extensions
{
    public static class GetProjectSharingDetailsResponseExtensions 
    {
        public static List<SupplierDisplayViewModel> GetSupplierDisplayViewModels(this GetProjectSharingDetailsResponse response)
        {
            // Sorts by the SupplierName enum's underlying value, not by the humanized display
            // name.
            return response.SupplierViewModels.Values.Select(SupplierDisplayViewModel.FromSupplierViewModel)
                .OrderBy(vm => vm.SupplierName).ToList();
        }

        public static SupplierViewModel? GetSupplierViewModel(this GetProjectSharingDetailsResponse response, SupplierName name)
        {
            // TryGetValue leaves the out value at its default, so an unknown supplier yields null.
            response.SupplierViewModels.TryGetValue(name, out var supplierViewModel);

            return supplierViewModel;
        }

        public static string? GetParticipantIdParameterName(this GetProjectSharingDetailsResponse response, SupplierName name)
        {
            return response.GetSupplierViewModel(name)?.ParticipantIdParameterName;
        }

        public static void SetParticipantIdParameterName(this GetProjectSharingDetailsResponse response, SupplierName name, string participantIdParameterName)
        {
            if (response.SupplierViewModels.TryGetValue(name, out var supplierViewModel))
            {
                supplierViewModel.ParticipantIdParameterName = participantIdParameterName;
            }
        }

        private static ProjectRedirectURLViewModel? GetProjectRedirectURLViewModel(this GetProjectSharingDetailsResponse response, SupplierName name, InterviewStatus status = InterviewStatus.Completed)
        {
            if (response.SupplierViewModels.TryGetValue(name, out var supplierViewModel))
            {
                // Returns the first redirect URL whose status matches, or null when none does.
                return supplierViewModel.ProjectRedirectURLViewModels
                    .FirstOrDefault(x => x.InterviewStatus == status);
            }
            
            return null;
        }

        /// <summary>
        /// Upsert: an existing entry with the same status is updated in place, otherwise a new one
        /// is appended, so repeated calls for a status add no duplicates.
        /// </summary>
        public static void SetProjectRedirectURLViewModel(this GetProjectSharingDetailsResponse response, CreateOrUpdateProjectRedirectUrlViewModel redirectURLViewModel)
        {
            var projectRedirectUrls = response.SupplierViewModels[redirectURLViewModel.SupplierName]
                .ProjectRedirectURLViewModels;

            var projectRedirectUrl = projectRedirectUrls.FirstOrDefault(ru => ru.InterviewStatus == redirectURLViewModel.InterviewStatus);

            if (projectRedirectUrl != null)
            {
                projectRedirectUrl.RedirectUrl = redirectURLViewModel.RedirectUrl;
                projectRedirectUrl.Metadata.OtherRequiredParameterNames = redirectURLViewModel.OtherRequiredParameterNames;
                return;
            }
            
            projectRedirectUrls.Add(new ProjectRedirectURLViewModel
            {
                RedirectUrl = redirectURLViewModel.RedirectUrl,
                InterviewStatus = redirectURLViewModel.InterviewStatus,
                Metadata = new()
                {
                    OtherRequiredParameterNames = redirectURLViewModel.OtherRequiredParameterNames
                }
            });
        }

        public static string? GetProjectRedirectURL(this GetProjectSharingDetailsResponse response, SupplierName name, InterviewStatus status = InterviewStatus.Completed)
        {
            return response.GetProjectRedirectURLViewModel(name, status)?.RedirectUrl;
        }

        public static IEnumerable<string> GetRequiredParameters(this GetProjectSharingDetailsResponse response, SupplierName supplierName)
        {
            // Collects the extra parameter names from every redirect URL plus the participant id
            // name, then drops empty strings and duplicates; e.g. Completed [a, b], Aborted [b]
            // and id pid give a, b and pid.
            return response.SupplierViewModels[supplierName]
                .ProjectRedirectURLViewModels.SelectMany(pm => pm.Metadata.OtherRequiredParameterNames)
                .Append(response.SupplierViewModels[supplierName].ParticipantIdParameterName)
                .Where(parameter => parameter != Empty)
                .Distinct()
                .ToList();
        }

        /// <summary>
        /// Only sets the flag; the supplier still displays as disabled until it also has at least
        /// one redirect URL.
        /// </summary>
        public static void EnableSupplier(this GetProjectSharingDetailsResponse response, SupplierName name)
        {
            if (response.SupplierViewModels.TryGetValue(name, out var supplierViewModel))
            {
                supplierViewModel.IsEnabledForProject = true;
            }
        }
    }
}
