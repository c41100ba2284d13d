/*
 * Chooses the day and prize sprites from the number of days since the role was created.
 */
using UnityEngine;

public class GameLoginLoadingPanel : MonoBehaviour 
{
    public UISprite daySprite;
    public UISprite prizeSprite;
	// Use this for initialization
    void Start()
    {
        GameObject iconBox = GameUtils.FindGameObjectInChildrenByName(gameObject, "iconBox");
        int days = SingletonMonoBehaviour<RoleManager>.instance.CreateRoleDays;
        // 0 days gives "2"/"icon1", 1 day gives "3"/"icon2", and 2 or more give "7"/"icon3";
        // negative counts fall into the first case.
        if (days < 1)
        {
            daySprite.spriteName = "2";
            prizeSprite.spriteName = "icon1";
        }
        else if (days < 2)
        {
            daySprite.spriteName = "3";
            prizeSprite.spriteName = "icon2";
        }
        else
        {
            daySprite.spriteName = "7";
            prizeSprite.spriteName = "icon3";
        }
        
    }
}
