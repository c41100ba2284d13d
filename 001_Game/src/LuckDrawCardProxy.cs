/*
 * Singleton holding shared card-flip animation flags and the score item id.
 */
using UnityEngine;
using LitJson;
public class LuckDrawCardProxy : Singleton<LuckDrawCardProxy>
{
    public bool doingAnimation;
    public bool waitffFlopEffect;//等待显示珍稀翻牌特效
    public int FloppingCard;//正在翻转的牌
    public int SCORE_ITEMID = 25851;
}
