/// <summary>
/// Declares callback delegate types that take a graph node, a graph, a path, the AstarPath script
/// or a scan progress value, plus enums for a path's completion result, log level and processing
/// stage.
/// </summary>
public delegate void NodeDelegate(Pathfinding.GraphNode node);

public delegate void OnGraphDelegate(Pathfinding.NavGraph graph);

public delegate void OnPathDelegate(Pathfinding.Path p);

public delegate void OnScanDelegate(AstarPath script);

public delegate void OnScanStatus(Pathfinding.Progress progress);

public enum PathCompleteState
{
    NotCalculated = 0,
    Error = 1,
    Complete = 2,
    Partial = 3
}

public enum PathLog
{
    None = 0,
    Normal = 1,
    Heavy = 2,
    InGame = 3,
    OnlyErrors = 4
}

public enum PathState
{
    Created = 0,
    PathQueue = 1,
    Processing = 2,
    ReturnQueue = 3,
    Returned = 4
}
