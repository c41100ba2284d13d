/*
 * Shows one friend ranking row with a rank sprite, name and score, and hides the rank sprite when
 * the rank string is empty.
 */
using UnityEngine;

public class FriendItemVo : WrapVo
{
    /// <summary>
    /// A sprite name, not text.
    /// </summary>
    public string rank;

    public string name;

    public string score;
}

public class FriendItem : WrapItem
{
    public UISprite rank;
    public UILabel namex;
    public UILabel score;

    #region implemented abstract members of WrapItem

    public override void SetItem(WrapVo vo)
    {
        FriendItemVo newVo = vo as FriendItemVo;
        if (newVo == null)
        {
            return;
        }

        rank.gameObject.SetActive(newVo.rank != string.Empty);
        rank.spriteName = newVo.rank;
        namex.text = newVo.name;
        score.text = newVo.score;
    }

    #endregion
}
