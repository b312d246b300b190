/*
 * Contract exposing a read-only string identifier for any implementing entity.
 */
namespace Shared.API;

public interface IEntityId
{
    string Id { get; }
}
