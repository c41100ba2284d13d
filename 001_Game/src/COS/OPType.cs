namespace COS
{
    /// <summary>The kind of a COS file operation, one for each COSManager TAG_*.</summary>
    public enum OPType
    {
        Upload,
        Download,
        MoveFile,
        Query,
        Size,
        Delete,
        Detect,
    }
}
