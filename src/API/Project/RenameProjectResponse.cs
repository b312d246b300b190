/*
 * Empty response type that carries no data.
 */
namespace Shared.API.Project;

public class RenameProjectResponse { }
