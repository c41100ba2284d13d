namespace COS
{
    /// <summary>Removes an account's stored file.</summary>
    public class DeleteTask : BaseTask
    {
        public string accountId;
        public string fileId;
    }
}
