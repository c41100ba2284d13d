/*
 * Holds the MoveC layout constants and PlayRound, the runtime record of one round: its index,
 * start time, kind and per-key value, result, hit time and score.
 */
using System;
using sdolib;

namespace MoveC
{
    public class NotesInfo
    {
        public static readonly int BEAT_NUM_PERROUND = 8;

        public static readonly int BUTTON_NUM_PERBEAT = 8;

        public static readonly int DEFAULT_BPM = 120;


        public class RoundData
        {
            /// <summary>
            /// Sized 8 × 8 = 64 beat slots, all null until filled.
            /// </summary>
            public BeatData[] beats = new BeatData[BEAT_NUM_PERROUND * BEAT_NUM_PERROUND];
        }

        public class BeatData
        {
            public KeyValue key;
        }
    }


    public class PlayRound
    {
        /// <summary>
        /// Values start at 0 with ReadyGo and rise by one in declaration order, so casts from int
        /// depend on this order.
        /// </summary>
        public enum RoundType
        {
            ReadyGo = 0,        // 准备GO结算位置
            Normal,             // 普通按钮
            Long,               // 长按
            MoveCamera,         // 广角
            ShowTime,           // 秀场
            ShowTimeEnd         // 秀场结算位置

        }

        public int RoundIndex;                  // 轮次索引

        public float StartTime;         // 起始时间

        public RoundKeyInfo[] Keys;     // 按钮信息

        public RoundType Type;          // 类型

        public bool start = false;

        // 按键信息
        public class RoundKeyInfo
        {
            public KeyValue keyVlaue;       // 按键值

            public CheckType result;        // 结果

            public float HitTime;           // 击打说经历时间

            public int Score;               // 得分
        }
    }

}
