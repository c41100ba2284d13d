/// <summary>
/// One file of the version data: its path, checksum, download size, the package priority it
/// belongs to, whether it is compressed and where it is stored.
/// </summary>
public class VersionFileData
{
    public string file;

    public uint crc;

    public long size;

    public int priority;

    public bool compress;

    public FileLocationType fileLocalType;
}
