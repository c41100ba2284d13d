/*
 * Opens the leisure area once the UI and Song packages pass their checks, then adds its panel
 * asynchronously and plays one of two voice lines chosen at random.
 */
using UnityEngine;
public class LeisureAreaManager : NetSingletonMonoBehaviour<LeisureAreaManager>
{
    private void Start()
    {
    }

    public void OpenLeisureArea()
    {
        // If either check returns false, nothing is opened.
        if (!PreLoadManager.instance.CheckAndLoadPackage(MultiExternalPackage.UI))
            return;
        if (!PreLoadManager.instance.CheckAndLoadPackage(MultiExternalPackage.Song))
            return;

        UIManager.instance.AddPanelAsync(UIPath.LeisureAreaPanel);
        int yinxiao = Util.Random(0, 100) % 2 == 0 ? 1 : 2;
        AudioManager.instance.PlayCommonSoundEffect(string.Format("voice/{0}", yinxiao == 1 ? "yulezhongxin_01" : "yulezhongxin_02"), true);
    }
}
