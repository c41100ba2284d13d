/*
 * Opens the game settings panels and keeps the beat offset, a float stored as a string under
 * "SetKeyPointOff" through Util. The constructor hooks two static actions, so each instance adds
 * its handlers once. Asking to set the beat point opens SetKeyPointPanel seeded with the stored
 * offset. When that panel exits with a new offset, the offset is saved and the new settings
 * panel's label is refreshed.
 */
using UnityEngine;

public class GameSetProxy : Singleton<GameSetProxy>
{
    GameSetPanel panel;
    GameSetNewPanel panelnew;
    public GameSetProxy()
    {
        GameSetNewPanel.Action_GameBeatPointSet += GameBeatPointSet;
        SetKeyPointPanel.Action_Exit += Action_SetKeyPointExit;
    }

    public void ShowPanel()
    {
        // The panel loads only while the field is null; once the async callback fills it, later
        // calls do nothing.
        if (panel == null)
        {
            SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.GameSet_prefabName, (go) =>
            {
                panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<GameSetPanel>(UIPath.GameSet_prefabName, false);
                panel.InitView();
            });
        }
    }

    public void ShowNewGameSetPanel()
    {
        if (panelnew == null)
        {
            SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.GameSetNewPanel, (go) =>
            {
                panelnew = SingletonBehaviour<UIManager>.instance.GetPanelComp<GameSetNewPanel>(UIPath.GameSetNewPanel, false);
                panelnew.InitView();
                // The label is filled as soon as the new panel is ready.
                SetKeyPointLabel();
            });
        }
    }

    private void GameBeatPointSet()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync<SetKeyPointPanel>(UIPath.SetKeyPointPanel, (panel) =>
        {
            var delayOff = GetKeyOffPoint();
            panel.SetDelayOff(delayOff);
        });
    }
    /// <summary> 设置节拍点label值 </summary>
    public void SetKeyPointLabel()
    {
        // Looks the panel up again instead of trusting the field, so the label update is skipped
        // when the lookup returns null.
        panelnew = SingletonBehaviour<UIManager>.instance.GetPanelComp<GameSetNewPanel>(UIPath.GameSetNewPanel, false);
        if (panelnew != null)
        {
            var delayOff = GetKeyOffPoint();
            // Non-negative offsets get an explicit plus sign and two decimals: 0.5 gives "+0.50"
            // and 0 gives "+0.00", while -0.25 gives "-0.25" from the number itself; the localized
            // seconds text follows.
            var desc = string.Format("{0}{1:F2}{2}", delayOff >= 0 ? "+" : string.Empty, delayOff, Singleton<StringTableReader>.instance.GetItem("Second"));
            panelnew.Setlbltime(desc);
        }
    }

    /// <summary> SetKeyPointPanel关闭后, 存储偏移 </summary>
    private void Action_SetKeyPointExit(float delayOff)
    {
        Util.SetString("SetKeyPointOff", (delayOff).ToString(), string.Empty);
        SetKeyPointLabel();
    }
    /// <summary>
    /// 获得节拍器偏移时间
    /// </summary>
    public float GetKeyOffPoint()
    {
        float delayOffPoint = 0;
        // A missing or unparsable entry leaves 0, so the default offset is zero.
        float.TryParse(Util.GetString("SetKeyPointOff", string.Empty), out delayOffPoint);
        return delayOffPoint;
    }
}
