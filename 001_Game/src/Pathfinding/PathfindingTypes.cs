/*
 * Shared pathfinding declarations: collider shapes, node callback delegates, heuristic
 * optimization modes, neighbour settings and ray directions, plus interfaces for navmesh node
 * iteration, path modifiers, graph linecasts and graph area updates.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Pathfinding
{
    public enum ColliderType
    {
        Sphere = 0,
        Capsule = 1,
        Ray = 2
    }

    public delegate void GraphNodeDelegate(GraphNode node);

    /// <summary>
    /// This variant returns a bool, where GraphNodeDelegate returns void, and it is the one
    /// INavmesh.GetNodes takes.
    /// </summary>
    public delegate bool GraphNodeDelegateCancelable(GraphNode node);

    public enum HeuristicOptimizationMode
    {
        None = 0,
        Random = 1,
        RandomSpreadOut = 2,
        Custom = 3
    }

    public interface INavmesh
    {
        void GetNodes(GraphNodeDelegateCancelable del);
    }

    public interface IPathModifier
    {
        int Order { get; }

        void Apply(Path p);

        void PreProcess(Path p);
    }

    public interface IRaycastableGraph
    {
        bool Linecast(Vector3 start, Vector3 end);

        bool Linecast(Vector3 start, Vector3 end, GraphNode hint);

        bool Linecast(Vector3 start, Vector3 end, GraphNode hint, out GraphHitInfo hit);

        /// <summary>
        /// Each overload adds one more argument to the previous one: first a hint node, then an out
        /// hit record, then a list that receives traced nodes; all of them return bool.
        /// </summary>
        bool Linecast(Vector3 start, Vector3 end, GraphNode hint, out GraphHitInfo hit, List<GraphNode> trace);
    }

    public interface IUpdatableGraph
    {
        void UpdateArea(GraphUpdateObject o);

        void UpdateAreaInit(GraphUpdateObject o);

        GraphUpdateThreading CanUpdateAsync(GraphUpdateObject o);
    }

    public enum NumNeighbours
    {
        /// <summary>
        /// The values 0, 1 and 2 are positions in the enum, not neighbour counts; for example, Six
        /// is 2, so casting to int gives no count.
        /// </summary>
        Four = 0,
        Eight = 1,
        Six = 2
    }

    public enum RayDirection
    {
        Up = 0,
        Down = 1,
        Both = 2
    }
}
