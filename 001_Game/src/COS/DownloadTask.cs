namespace COS
{
    /// <summary>Fetches a stored file by id and url.</summary>
    public class DownloadTask : BaseTask
    {
        public string fileId;
        public string fileUrl;
    }
}
