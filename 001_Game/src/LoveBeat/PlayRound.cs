namespace LoveBeat
{
    /// <summary>
    /// One round of a LoveBeat match: its kind, start time and the keys (star colours) to hit.
    /// </summary>
    public class PlayRound
    {
        public enum RoundType
        {
            ReadyGo = 0,
            Normal,
            ShowTime,
            Loading
        }

        public enum KeyType
        {
            None = 0,
            Red,
            Blue,
            Yellow
        }

        public float StartTime;

        public RoundKeyInfo[] Keys;

        public RoundType Type;

        public bool start = false;

        public class RoundKeyInfo
        {
            public KeyType[] KeyTypes;

            public CheckType[] Results;

            public float HitTime;
        }
    }
}
