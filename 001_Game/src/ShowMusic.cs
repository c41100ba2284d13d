/*
 * Fills the song intro when it starts, taking the current song's name, play-type name, mm:ss
 * length, difficulty text and icon from GamePlayManager. It also starts two effect sounds.
 */
using UnityEngine;

public class ShowMusic : MonoBehaviour
{
    public UILabel musicNameLabel;
    public UILabel playTypeLabel;
    public UILabel timeLabel;
    public UILabel difficulty;
    
    void Start()
    {
        // Without a GamePlayManager, the labels keep their existing text.
        if (null == SingletonMonoBehaviour<GamePlayManager>.instance)
        {
            return;
        }

        if (SingletonMonoBehaviour<GamePlayManager>.instance.currentSong != null)
        {
            musicNameLabel.text = SingletonMonoBehaviour<GamePlayManager>.instance.currentSong.songName;
        }

        playTypeLabel.text = SingletonMonoBehaviour<GamePlayManager>.instance.gamePlayContrl.HumanName;
        int len = SingletonMonoBehaviour<GamePlayManager>.instance.currentSong.duration;
        int min = len / 60;
        int sec = len % 60;
        // A 245-second song shows 04:05.
        timeLabel.text = $"{min.ToString("D2")}:{sec.ToString("D2")}";
        difficulty.text = SingletonMonoBehaviour<GamePlayManager>.instance.currentSong.difficultyStr;

        var icon = GameUtils.GetComponentInChildrenByName<UITexture>(gameObject, "SongIcon");
        // The icon path is built from "Icon/song/" and the song's file name.
        string path = "Icon/song/" + SingletonMonoBehaviour<GamePlayManager>.instance.currentSong.fileName;
        
        NGUIUtil.SetUITexturePath(icon, path);
        
        // The two clips get 0 and 4 as their second argument.
        SingletonMonoBehaviour<AudioManager>.instance.Play("effect/begain_1", 0f, false, false, null);
        SingletonMonoBehaviour<AudioManager>.instance.Play("effect/begain_2", 4f, false, false, null);
    }
    
    void Update()
    {
    }
}
