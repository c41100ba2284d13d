using System.Collections.Generic;

namespace Key4
{
    /// <summary>
    /// A long (held) key of the 4-key chart: its key and the times (ms) at which the hold is
    /// checked, first to last.
    /// </summary>
    public class LongKey
    {
        public KeyValue key;

        public List<float> checkTimes = new List<float>();
    }
}
