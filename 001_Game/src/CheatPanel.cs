/*
 * Debug panel whose button cycles the game play controller's cheat type through None, Auto and
 * Server, and whose label shows the current type's name.
 */
using UnityEngine;
using System;

public class CheatPanel : BasePanel {

    public UIButton cheatBtn;
    public UILabel cheatLabel;
    
    static CheatType[] allType = new CheatType[] 
        { CheatType.None,CheatType.Auto, CheatType.Server };
    void Start()
    {
        UIEventListener.Get(cheatBtn.gameObject).onClick += CheatBtnHandler;
        UpdateCheatType();
    }

    void CheatBtnHandler(GameObject go)
    {
        // If the current type is not in the array, IndexOf gives -1 and the increment lands on 0,
        // so the cycle restarts at None; stepping past Server also wraps to None.
        var index = Array.IndexOf(allType, GamePlayManager.instance.gamePlayContrl.cheatType);
        index++;
        if (index >= allType.Length)
        {
            index = 0;
        }
        GamePlayManager.instance.gamePlayContrl.SetCheatType(allType[index]);
        UpdateCheatType();
    }

    void UpdateCheatType()
    {
        if (GamePlayManager.instance.gamePlayContrl != null&&cheatLabel!=null)
        {
            cheatLabel.text = GamePlayManager.instance.gamePlayContrl.cheatType.ToString();
        }
    }
     
	void Update () {
	
	}


}
