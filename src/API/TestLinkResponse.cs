/*
 * Response carrying the test link as a required string.
 */
namespace Shared.API;

public class TestLinkResponse
{
    public required string TestLink { get; set; }
}
