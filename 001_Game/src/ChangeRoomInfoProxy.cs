/*
 * Backs the room settings panel. It copies the current room's scene, play type, difficulty and
 * music id into local state, pushes the choice lists and the current selection to the view, and
 * sends the edited values back through WaitingRoomManager.ChangeGameInfo. The view reports picks
 * through the Set methods, and changing play type or difficulty reloads the song list. The panel
 * mode is applied lazily: InitData, Awake and OnEnable raise currentTypeChanged, and the next
 * Update passes currentType to the view.
 */
using RALSAVO;
using UnityEngine;

public class ChangeRoomInfoProxy : BaseProxy<IChangeRoomInfoProxy>
{
    private ChangeRoomType currentType = ChangeRoomType.ChangePlayType;
    private bool currentTypeChanged = true;

    private int curScene;
    private PlayType curPlayType = PlayType.Au;

    private SongDifficulty curDif = SongDifficulty.Easy;

    private int currentMusicId;
    //多人默认
    private GamePlayMode currentMode = GamePlayMode.Normal;

    public bool InGuide
    {
        get { return Singleton<GuideProxy>.instance.curType == GuideType.CreateRoom; }
    }

    public SongDifficulty currentSelectedDifficulty
    {
        get { return curDif; }
    }

    public PlayType currentPlayType
    {
        get { return curPlayType; }
    }


    protected override void Awake()
    {
        base.Awake();
        currentTypeChanged = true;
    }

    private void InitData(UIData<ChangeRoomType> data)
    {
        currentType = data.data;
        currentTypeChanged = true;
    }

    /// <summary>
    /// Start runs the first SetDefault. The flag lets later re-enables refresh the panel through
    /// OnEnable without a second refresh on first activation, where OnEnable runs before Start.
    /// </summary>
    private bool started;
    private void Start()
    {
        SetDefault();
        started = true;
    }
	
    private void OnEnable()
    {
        currentTypeChanged = true;
        if (started)
        {
            SetDefault();
        }
    }

	// Update is called once per frame
    private void Update()
    {
        if (currentTypeChanged)
        {
            currentTypeChanged = false;

            view.SetChangeRoomType(currentType);
        }
    }

    //初始化界面信息
    private void SetDefault()
    {
        // With no room info, the fields keep their earlier values, so the view is given whatever
        // was selected before.
        if (SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo != null)
        {
            curScene = SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo.nSceneID;
            curPlayType = SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo.playType;
            curDif = SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo.nDifficulty;
            currentMusicId = SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo.nMusicId;
        }

        view.SetScenes(SingletonMonoBehaviour<WaitingRoomManager>.instance.sceneShowList);
        view.SetPlayType(SingletonMonoBehaviour<WaitingRoomManager>.instance.modeshowList);
        SetCurrentMusics();

        SongInfo song = null;
        // A music id of 0 skips the lookup, and the view is given a null song.
        if(currentMusicId != 0)
        {
            song = Singleton<MusicInfoManager>.instance.GetSongInfo(SongInfo.GetSongId(currentMusicId, curDif, curPlayType));
        }

        view.SetPlayMode(SingletonMonoBehaviour<WaitingRoomManager>.instance.allPlayModes);

        view.SetCurrent(song, curScene, curPlayType, curDif, currentMode);
    }

    //当前玩法,难度下的音乐列表
    private void SetCurrentMusics()
    {
        // A difficulty of 0 is replaced with Easy before any lookup.
        if (curDif == 0)
        {
            curDif = SongDifficulty.Easy;
        }
        var dif = curDif;
        // Practice reuses the Normal song list, while curDif itself stays Practice for the song id
        // lookup below.
        if (dif == SongDifficulty.Practice)
        {
            dif = SongDifficulty.Normal;
        }

        SongInfo[] songs = Singleton<MusicInfoManager>.instance.getSoundByTypeAndDif(curPlayType, dif, false);
        view.SetMusics(songs);
        
        // When the chosen music has no song for the new play type and difficulty, the view's
        // current song is cleared, but currentMusicId is kept.
        SongInfo song = Singleton<MusicInfoManager>.instance.GetSongInfo(SongInfo.GetSongId(currentMusicId, curDif, curPlayType));
        if (song == null)
        {
            view.SetCurrent(null, curScene, curPlayType, curDif, currentMode);
        }

    }

    //从view获取数据
    public void SetMode(GamePlayMode mode)
    {
        currentMode = mode;
    }

    public void SetPlayType(PlayType type)
    {
        curPlayType = type;
        SetCurrentMusics();
    }

    public void SetMusicId(int musicId)
    {
        currentMusicId = musicId;
    }
    public void SetSongDifficulty(SongDifficulty diff)
    {
        // Picking the same difficulty again returns early, so the song list is not rebuilt.
        if (curDif == diff) return;
        curDif = diff;
        SetCurrentMusics();
    }
    public void SetSceneId(int sceneId)
    {
        curScene = sceneId;
    }

    public void ChangeInfo()
    {
        SingletonMonoBehaviour<WaitingRoomManager>.instance.ChangeGameInfo(currentMusicId, curScene, curPlayType, curDif, currentMode);
    }

}
