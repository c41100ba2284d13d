using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The waiting room's settings panel, driven by ChangeRoomInfoProxy: a row for each play type, a row
/// for each song of the chosen play type, a row for each match mode, and the confirm button that sends
/// the room's new settings.
/// </summary>
public class WaitringRoomChangePanel : BaseDialogPanel, IChangeRoomInfoProxy
{
    const string PlayTypeGridPath = "root/List/PlayTypeSelect/Grid";
    const string MusicGridPath = "root/List/MusicSelect/GameObject/MusicScrollView/Grid";
    const string ModeGridPath = "root/List/ModeSelect/Grid";

    private ChangeRoomInfoProxy proxy;

    protected override void Awake()
    {
        proxy = gameObject.AddComponent<ChangeRoomInfoProxy>();
        base.Awake();
        UIEventListener.Get(transform.Find("root/btnAnchors/ButtomBtn/ComfirmBtn").gameObject).onClick += delegate
        {
            proxy.ChangeInfo();
            Close();
        };
    }

    /// <summary>
    /// Row i of the grid shows item i (its label from text) and is clicked to choose it; the rows
    /// past the items are hidden.
    /// </summary>
    private void FillRows<T>(string gridPath, IList<T> items, System.Func<T, string> text, System.Action<T> choose)
    {
        Transform grid = transform.Find(gridPath);
        for (int i = 0; i < grid.childCount; i++)
        {
            GameObject row = grid.GetChild(i).gameObject;
            row.SetActive(i < items.Count);
            if (i >= items.Count)
            {
                continue;
            }
            T item = items[i];
            GameUtils.GetComponentInChildrenByName<UILabel>(row, "Label").text = text(item);
            UIEventListener.Get(row).onClick = go => choose(item);
        }
    }

    public void SetChangeRoomType(ChangeRoomType type)
    {
    }

    public void SetMusics(SongInfo[] songs)
    {
        FillRows(MusicGridPath, songs, s => s.songName, s => proxy.SetMusicId(s.musicId));
    }

    public void SetCurrent(SongInfo song, int sceneId, PlayType playType, SongDifficulty difficulty, GamePlayMode mode)
    {
    }

    public void SetScenes(List<int> sceneIds)
    {
    }

    public void SetPlayType(List<PlayType> playTypes)
    {
        FillRows(PlayTypeGridPath, playTypes, t => Singleton<StringTableReader>.instance.GetItem(t.ToString()), t => proxy.SetPlayType(t));
    }

    public void SetPlayMode(List<GamePlayMode> modes)
    {
        FillRows(ModeGridPath, modes, m => Singleton<StringTableReader>.instance.GetItem(m.ToString()), m => proxy.SetMode(m));
    }
}
