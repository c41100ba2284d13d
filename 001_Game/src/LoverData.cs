/*
 * Holds a partner's gender, avatar list, ranking type and love token id.
 */
using System.Collections.Generic;
using RALSAVO;
    public class LoverData
    {
        public uint gender;//性别，来源Gender
        public List<uint> avatarList;//头像
        //RankType
        public RankType rankType;
        public int loveTokenId;
    }
