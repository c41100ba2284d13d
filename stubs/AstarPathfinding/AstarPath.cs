// Stands in for the A* Pathfinding Project plug-in: AstarPath, the scene component that answers
// nearest-node queries. There are no scene graphs here, so the ground is one open walkable area:
// the nearest node of a point is a walkable node at that point. Active while such a component exists.
using Pathfinding;
using UnityEngine;

public class AstarPath : MonoBehaviour
{
    public static AstarPath active;

    void Awake()
    {
        active = this;
    }

    void OnDestroy()
    {
        if (active == this)
            active = null;
    }

    public NNInfo GetNearest(Vector3 position, NNConstraint constraint)
    {
        return new NNInfo(new GraphNode(true), position);
    }
}
