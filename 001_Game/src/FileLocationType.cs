/// <summary>
/// Where a file of the version data lives: in the installed package, or downloaded into the
/// persistent data folder.
/// </summary>
public enum FileLocationType
{
    Apk = 0,
    Persistent = 1
}
