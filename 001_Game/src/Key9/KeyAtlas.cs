/*
 * Gives where the track and hint rectangles sit inside one 1024×2048 atlas, as fractions of the
 * atlas size, which is what Unity material offsets and scales take. Each kind of rectangle has one
 * tiling size plus one offset per note state: single, double, long and miss. NoteMesh reads the
 * Key9 class, and the Key4 class repeats the same numbers.
 */
using UnityEngine;

namespace Key9
{
    public class KeyAtlas
    {
        /// <summary>
        /// Static readonly initializers run in declaration order, so these sizes must stay above
        /// the vectors built from them; moved below, they would still read 0 when the vectors are
        /// computed.
        /// </summary>
        public static readonly float AtlasWidth = 1024;
        public static readonly float AtlasHeight = 2048;

        public static readonly float TrackWidth = 254;
        public static readonly float TrackHeight = 220;
        public static readonly float HintWidth = 416;
        public static readonly float HintHeight = 377;
        /// <summary>
        /// Tiling is rectangle size over atlas size, e.g. hint 416/1024 ≈ 0.406 by 377/2048 ≈
        /// 0.184.
        /// </summary>
        public static readonly Vector2 HintTiling = new Vector2(HintWidth / AtlasWidth, HintHeight / AtlasHeight);
        public static readonly Vector2 TrackTiling = new Vector2(TrackWidth / AtlasWidth, TrackHeight / AtlasHeight);

        /// <summary>
        /// Offsets turn a rectangle's top pixel row into a bottom-up UV origin: y = (2048 − 1072 −
        /// 220) / 2048 = 756/2048 ≈ 0.369, and x = 765/1024 ≈ 0.747 for the single track; all four
        /// track states share this row and differ only in x.
        /// </summary>
        public static readonly Vector2 TrackOffset_Single = new Vector2(765 / AtlasWidth, (AtlasHeight - 1072 - TrackHeight) / AtlasHeight);
        public static readonly Vector2 TrackOffset_Double = new Vector2(255 / AtlasWidth, (AtlasHeight - 1072 - TrackHeight) / AtlasHeight);
        public static readonly Vector2 TrackOffset_Long = new Vector2(510 / AtlasWidth, (AtlasHeight - 1072 - TrackHeight) / AtlasHeight);
        public static readonly Vector2 TrackOffset_Miss = new Vector2(000 / AtlasWidth, (AtlasHeight - 1072 - TrackHeight) / AtlasHeight);

        /// <summary>
        /// Hint rectangles lie in two rows: top row 1671 gives y = (2048 − 1671 − 377) / 2048 = 0,
        /// the atlas's bottom edge, and top row 1293 gives 378/2048 ≈ 0.185.
        /// </summary>
        public static readonly Vector2 HintOffset_Single = new Vector2(417 / AtlasWidth, (AtlasHeight - 1671 - HintHeight) / AtlasHeight);
        public static readonly Vector2 HintOffset_Double = new Vector2(000 / AtlasWidth, (AtlasHeight - 1671 - HintHeight) / AtlasHeight);
        public static readonly Vector2 HintOffset_Long = new Vector2(417 / AtlasWidth, (AtlasHeight - 1293 - HintHeight) / AtlasHeight);
        public static readonly Vector2 HintOffset_Miss = new Vector2(000 / AtlasWidth, (AtlasHeight - 1293 - HintHeight) / AtlasHeight);

        /// <summary>
        /// Shader property name passed to SetTextureOffset and SetTextureScale.
        /// </summary>
        public static readonly string MainTex_Property = "_MainTex";
    }
}

namespace Key4
{
    /// <summary>
    /// Holds the same rectangles as Key9.KeyAtlas as a separate copy, so editing one class leaves
    /// the other unchanged.
    /// </summary>
    public class KeyAtlas
    {
        public static readonly float AtlasWidth = 1024;
        public static readonly float AtlasHeight = 2048;

        public static readonly float TrackWidth = 254;
        public static readonly float TrackHeight = 220;
        public static readonly float HintWidth = 416;
        public static readonly float HintHeight = 377;
        public static readonly Vector2 HintTiling = new Vector2(HintWidth / AtlasWidth, HintHeight / AtlasHeight);
        public static readonly Vector2 TrackTiling = new Vector2(TrackWidth / AtlasWidth, TrackHeight / AtlasHeight);

        public static readonly Vector2 TrackOffset_Single = new Vector2(765 / AtlasWidth, (AtlasHeight - 1072 - TrackHeight) / AtlasHeight);
        public static readonly Vector2 TrackOffset_Double = new Vector2(255 / AtlasWidth, (AtlasHeight - 1072 - TrackHeight) / AtlasHeight);
        public static readonly Vector2 TrackOffset_Long = new Vector2(510 / AtlasWidth, (AtlasHeight - 1072 - TrackHeight) / AtlasHeight);
        public static readonly Vector2 TrackOffset_Miss = new Vector2(000 / AtlasWidth, (AtlasHeight - 1072 - TrackHeight) / AtlasHeight);

        public static readonly Vector2 HintOffset_Single = new Vector2(417 / AtlasWidth, (AtlasHeight - 1671 - HintHeight) / AtlasHeight);
        public static readonly Vector2 HintOffset_Double = new Vector2(000 / AtlasWidth, (AtlasHeight - 1671 - HintHeight) / AtlasHeight);
        public static readonly Vector2 HintOffset_Long = new Vector2(417 / AtlasWidth, (AtlasHeight - 1293 - HintHeight) / AtlasHeight);
        public static readonly Vector2 HintOffset_Miss = new Vector2(000 / AtlasWidth, (AtlasHeight - 1293 - HintHeight) / AtlasHeight);

        public static readonly string MainTex_Property = "_MainTex";
    }
}
