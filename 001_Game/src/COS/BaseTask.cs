using UnityEngine;

namespace COS
{
    /// <summary>
    /// A step of a COS file operation. Each task enters TaskUtils' pool on construction under a key
    /// built from time and a random number; the key is what the SDK passes back as extraData.
    /// next runs on success, error on failure.
    /// </summary>
    public class BaseTask
    {
        public string key;
        public BaseTask next;
        public BaseTask error;

        public BaseTask()
        {
            key = Time.realtimeSinceStartup.ToString() + "_" + Random.Range(0, int.MaxValue);
            TaskUtils.addTask(key, this);
        }
    }
}
