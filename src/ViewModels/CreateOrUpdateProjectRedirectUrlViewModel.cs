/*
 * Describes a redirect URL for one supplier and interview status, with the parameter names that
 * URL expects.
 */
using Shared.Enums;

namespace Shared.ViewModels;

public class CreateOrUpdateProjectRedirectUrlViewModel
{
    public string? ParticipantIdParameterName { get; set; }
    /// <summary>
    /// Starts empty rather than null, and as a set it keeps a name that is added twice only once.
    /// </summary>
    public HashSet<string> OtherRequiredParameterNames { get; set; } = [];
    public required string RedirectUrl { get; set; }
    public required SupplierName SupplierName { get; set; }
    public required InterviewStatus InterviewStatus { get; set; }
}
