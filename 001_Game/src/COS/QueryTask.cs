namespace COS
{
    /// <summary>Asks the storage SDK for a file's information.</summary>
    public class QueryTask : BaseTask
    {
        public string fileId;
    }
}
