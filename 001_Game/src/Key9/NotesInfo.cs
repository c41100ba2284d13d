/*
 * Describes a chart layout of rounds holding 8 beats, each beat with 8 key slots, with the rounds
 * collected in an untyped list; the Key4 namespace repeats the same shape.
 */
using System.Collections;
using sdolib;

namespace Key9
{
    public class NotesInfo
    {
        public static readonly int DEFAULT_BPM = 120;
        public static readonly int BUTTON_NUM_PERBEAT = 8;
        public static readonly int BEAT_NUM_PERROUND = 8;

        public static readonly int BEAT_DIVISION_COUNT = 240;

        public class BeatData
        {
            /// <summary>
            /// Both arrays have 8 slots and are indexed alike.
            /// </summary>
            public KeyValue[] keys = new KeyValue[BUTTON_NUM_PERBEAT];
            public int[] keyPoss = new int[BUTTON_NUM_PERBEAT];
        }

        public class RoundData
        {
            /// <summary>
            /// Starts as 8 null entries; each BeatData must be created before its fields are used.
            /// </summary>
            public BeatData[] beats = new BeatData[BEAT_NUM_PERROUND];
        }

        /// <summary>
        /// ArrayList stores object, so each item must be cast back to its type when read.
        /// </summary>
        public ArrayList RoundDataList = new ArrayList();
    }
}
namespace Key4
{
    public class NotesInfo
    {
        public static readonly int DEFAULT_BPM = 120;
        public static readonly int BUTTON_NUM_PERBEAT = 8;
        public static readonly int BEAT_NUM_PERROUND = 8;
        public static readonly int BEAT_DIVISION_COUNT = 240;
        public class BeatData
        {
            public KeyValue[] keys = new KeyValue[BUTTON_NUM_PERBEAT];
            public int[] keyPoss = new int[BUTTON_NUM_PERBEAT];
        }
        public class RoundData
        {
            public BeatData[] beats = new BeatData[BEAT_NUM_PERROUND];
        }
        public ArrayList RoundDataList = new ArrayList();
    }
}
