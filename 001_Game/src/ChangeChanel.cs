using System;
using UnityEngine;

/// <summary>
/// The zone (server) switch panel: shows the current zone, and its "recommended" button asks for
/// the zone list (Action_GameRecmmend).
/// </summary>
public class ChangeChanel : BaseDialogPanel
{
    public static event Action Action_GameRecmmend;

    public UILabel zoneLabel;

    public GameObject recommendBtn;

    void Start()
    {
        if (recommendBtn != null)
        {
            UIEventListener.Get(recommendBtn).onClick += go =>
            {
                if (Action_GameRecmmend != null)
                {
                    Action_GameRecmmend();
                }
            };
        }
    }

    public void SetInfo(string zoneId)
    {
        if (zoneLabel != null)
        {
            zoneLabel.text = zoneId;
        }
    }
}
