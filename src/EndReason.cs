/*
 * End reasons; Success is member zero, so default(EndReason) is Success.
 */
namespace Shared;

public enum EndReason
{
	Success,
	NoMatch,
	WrongNumber,
	Other,
	Partial,
}
