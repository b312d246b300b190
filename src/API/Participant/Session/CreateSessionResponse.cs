/*
 * Response returning a session view model with light and dark UI customizations, all required and
 * set once at construction, plus a status.
 */
using Shared.ViewModels;
using Shared.ViewModels.Session;

namespace Shared.API.Participant.Session;

public class CreateSessionResponse
{
	public required SessionViewModel Session { get; init; }
	public required UiCustomization CustomizationLight { get; init; }
	public required UiCustomization CustomizationDark { get; init; }
	/// <summary>
	/// Not required, so it keeps the enum's default value when left unset.
	/// </summary>
	public CreateSessionStatus Status { get; init; }
}
