// Stands in for the A* Pathfinding Project plug-in (namespace Pathfinding): the node, query and
// graph types that the game's code and its own Pathfinding/ and AstarGlobals.cs files name. Only
// the members the game uses; there are no scene graphs (see AstarPath).
using UnityEngine;

namespace Pathfinding
{
    public class GraphNode
    {
        public bool Walkable;

        public GraphNode(bool walkable)
        {
            Walkable = walkable;
        }
    }

    /// <summary>What a nearest-node query may return; graphMask has one bit per graph index.</summary>
    public class NNConstraint
    {
        public int graphMask = -1;
        public bool constrainWalkability = true;
        public bool constrainArea;
        public bool constrainTags = true;
        public bool constrainDistance = true;
    }

    /// <summary>The node found and the point on it nearest to the query.</summary>
    public struct NNInfo
    {
        public GraphNode node;
        public Vector3 clampedPosition;

        public NNInfo(GraphNode node, Vector3 clampedPosition)
        {
            this.node = node;
            this.clampedPosition = clampedPosition;
        }
    }

    public class NavGraph
    {
    }

    public class Path
    {
    }

    public struct Progress
    {
    }

    public struct GraphHitInfo
    {
    }

    public class GraphUpdateObject
    {
    }

    public enum GraphUpdateThreading
    {
    }
}
