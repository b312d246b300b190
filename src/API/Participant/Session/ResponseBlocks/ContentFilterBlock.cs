/*
 * Empty response block whose only information is its type.
 */
namespace Shared.API.Participant.Session.ResponseBlocks;

public class ContentFilterBlock : IResponseBlock { }
