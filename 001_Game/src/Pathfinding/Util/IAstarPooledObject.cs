/*
 * A hook an object implements so it can be called when it enters a pool.
 */
namespace Pathfinding.Util
{
    public interface IAstarPooledObject
    {
        void OnEnterPool();
    }
}
