namespace COS
{
    /// <summary>Stores a local file of a COSManager.FileType kind for an account.</summary>
    public class UploadTask : BaseTask
    {
        public string accountId;
        public int fileType;
        public string filePath;
    }
}
