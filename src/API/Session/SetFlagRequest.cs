/*
 * Request carrying the session flag state to apply, the enum default when unset.
 */
using Shared.Enums;

namespace Shared.API.Session;

public class SetFlagRequest
{
	public SessionFlagState FlagState { get; set; }
}
