namespace LoveBeat
{
    /// <summary>
    /// LoveBeat chart data (rounds of beats) and the sprite names of its stars and results.
    /// </summary>
    public class NotesInfo
    {
        public static readonly int BEAT_NUM_PERROUND = 8;

        public static readonly int DEFAULT_BPM = 120;

        public const string RedSpriteName = "lovebeat_red";
        public const string RedSpriteNameBg = "lovebeat_red_bg";
        public const string BlueSpriteName = "lovebeat_blue";
        public const string BlueSpriteNameBg = "lovebeat_blue_bg";
        public const string YellowSpriteName = "lovebeat_yellow";
        public const string YellowSpriteNameBg = "lovebeat_yellow_bg";

        public class RoundData
        {
            public BeatData[] beats = new BeatData[BEAT_NUM_PERROUND];
        }

        public class BeatData
        {
            public KeyValue key;
        }

        /// <summary>The sprite of a judgement, or null for None.</summary>
        public static string GetResultSpriteName(CheckType type)
        {
            switch (type)
            {
                case CheckType.Perfect: return "lovebeat_perfect";
                case CheckType.Great: return "lovebeat_great";
                case CheckType.Good: return "lovebeat_good";
                case CheckType.Miss: return "lovebeat_miss";
                default: return null;
            }
        }

        /// <summary>The sprite of a missed star of the given colour.</summary>
        public static string GetStarMissSpriteName(PlayRound.KeyType key)
        {
            switch (key)
            {
                case PlayRound.KeyType.Red: return RedSpriteName + "_miss";
                case PlayRound.KeyType.Blue: return BlueSpriteName + "_miss";
                default: return YellowSpriteName + "_miss";
            }
        }
    }
}
