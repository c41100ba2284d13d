/*
 * Builds the in-game HUD for a music play session, layered as GamePlayPanel, NormalGamePlayPanel,
 * RPGGamePlayPanel and PKGamePlayPanel, each extending the one before. The base panel passes
 * control-box toggles to a GamePlayProxy, plays ready-go, show-time and fever-time announcements,
 * and calls the virtual AddPlayer for each role during Start. The normal panel links pre-built
 * score rows to score objects through UserData. A score event only sets a flag; the next Update
 * repositions the grid, and its reposition callback re-renders every row with its rank. The RPG
 * and PK panels add team, mana, buff, skill and SP displays to that render pass, and the PK panel
 * also updates the red and blue team totals.
 */
using System.Collections.Generic;
using UnityEngine;
using Game;

using RALSAVO;
using sdolib;

public class GamePlayPanel : BasePanel, IGamePlayProxy
{
	public GameObject ReadyGoTemp;
	public GameObject ShowMusicTemp;

	public GameObject ShowTimeTemp;
	public GameObject FeverTimeTemp;

    public GameObject ChangeSceneTextureTemp;

	public MusicUI musicUI;

	GameObject readyGoGO;
	GameObject showMusicGO;

	public AudioClip ReadyGoSound;
	public AudioClip ShowTimeSound;
	public AudioClip FeverTimeSound;
	public AudioClip BonusSound;

    public bool changeSceneTransition = true;

	GamePlayProxy proxy;
	GamePlayControlBox controlBox;

	bool InShowTime;

	GameObject reStartPanel;

    protected NormalModeControl modeControl;


    protected override void Awake()
    {
        base.Awake();

        // The proxy is created in Awake so it already exists when Start registers the control-box
        // callbacks that call it.
        proxy = gameObject.AddComponent<GamePlayProxy>();
        InShowTime = false;
        // Null when the manager's mode control is not a NormalModeControl; Start then adds no
        // players.
        modeControl = SingletonMonoBehaviour<GamePlayManager>.instance.modeControl as NormalModeControl;
    }

	protected virtual void Start()
	{
		controlBox = GetComponentInChildren<GamePlayControlBox>();
		
		if(controlBox != null)
		{
			// Control-box events carry "hide" flags, which are negated into "show" values for the
			// proxy; the camera-fix flag is passed through unchanged.
			observer.Add<bool>(controlBox.OnHideSceneAction, (hide) =>
			{
				proxy.ControlScene(!hide);
			});
			
			observer.Add<bool>(controlBox.OnCameraFixAction, (show) =>
			{
				proxy.ControlCamera(show);
			});
			
			observer.Add<bool>(controlBox.OnHideOtherPlayerAction, (hide)=>{
				proxy.ControlPlayer(!hide);
			});
			
			observer.Add<bool>(controlBox.OnHideEffectAction, (hide)=>{
				proxy.ControlPlayerEffect(!hide);
			});

			observer.Add(controlBox.OnQuitAction, Quit);
		}

		// A child named ReStartPanel must exist; it stays hidden until ReStart receives a nonzero
		// countdown.
		reStartPanel = GameUtils.FindGameObjectInChildrenByName(gameObject, "ReStartPanel");

		reStartPanel.Hide();

		// The ready-go and music templates are created once and hidden here, so later calls reuse
		// them, while ShowTime and FeverTime create a new copy under root2d on each call.
		readyGoGO = NGUITools.AddChild(gameObject, ReadyGoTemp);
		readyGoGO.Hide();
		showMusicGO = NGUITools.AddChild(gameObject, ShowMusicTemp);
		showMusicGO.Hide();

        if (modeControl != null)
        {
            PlayerPublicInfo[] infos = modeControl.GetAllRoleInfo();

            if (infos != null)
            {
                foreach (PlayerPublicInfo info in infos)
                {
                    // AddPlayer is virtual; the subclasses' overrides fill one score row per role.
                    AddPlayer(info);
                }
            }
        }
    }

	public void BonusShow(bool visable)
	{
		if(visable){
			
		}
	}

	public void announceMusicInfoAction(){
		showMusicGO.Show();

		if(showMusicGO != null)
		{
			// The pets are removed once the DelayDestroy time of the music banner has passed.
			DelayDestroy delay = showMusicGO.GetComponent<DelayDestroy>();

			this.StartCoroutine(DestroyPet(delay.DelayTime));
		}
	}

	/// <summary>
	/// After the delay, finds every role's player in StageManager, skips roles that have no player,
	/// and destroys each SpritePet found under that player.
	/// </summary>
	private System.Collections.IEnumerator DestroyPet(float time)
	{
		yield return new WaitForSeconds(time);
		
		PlayerPublicInfo[] infos = modeControl.GetAllRoleInfo();

        if (infos != null)
        {
            foreach (PlayerPublicInfo info in infos)
            {
                Player player = SingletonMonoBehaviour<StageManager>.instance.GetPlayer(info.RoleID);
                if (player == null)
                {
                    continue;
                }
                SpritePet spritePet = player.GetComponentInChildren<SpritePet>();
                if (spritePet != null)
                {
                    spritePet.PlayPetAnim("move");
                    spritePet.transform.Translate(0, 0, Time.deltaTime);
                    Destroy(spritePet.gameObject);
                }
            }
        }
	}

	public void gameStartAction(){
	}

	public void ReadyGo()
	{
		SingletonMonoBehaviour<AudioManager>.instance.Play(ReadyGoSound, transform, 1, 1);

		DebugerLog.Log("readygo");

		if(readyGoGO != null)
		{
			readyGoGO.Show();

			Animation ani = readyGoGO.GetComponent<Animation>();

			if(ani != null)
			{
				ani.Play();
			}
		}
	}

	public void ShowTime()
	{
		SingletonMonoBehaviour<AudioManager>.instance.Play(ShowTimeSound, transform, 1, 1);

        SingletonMonoBehaviour<AudioManager>.instance.Play("effect/applause", 1.1f, false, false, null);

		GameObject go = NGUITools.AddChild(SingletonBehaviour<UIManager>.instance.root2d, ShowTimeTemp);
		
		if(go != null)
		{
			go.Show();

			Animation ani = go.GetComponent<Animation>();
			
			if(ani != null)
			{
				ani.Play();
			}
		}
	}

	public void FeverTime(bool visiable)
	{
		if(visiable)
		{
            SingletonMonoBehaviour<AudioManager>.instance.Play(FeverTimeSound, transform, 1, 1);
			
			GameObject go = NGUITools.AddChild(SingletonBehaviour<UIManager>.instance.root2d, FeverTimeTemp);
			
			if(go != null)
			{
				go.Show();
				
				Animation ani = go.GetComponent<Animation>();
				
				if(ani != null)
				{
					ani.Play();
				}
			}
		}
	}


	/// <summary>
	/// Entering show time closes the chat panel and plays the show-time announcement. Leaving it
	/// spawns the scene-change texture when changeSceneTransition is set. InShowTime also blocks
	/// HideSceneHandler.
	/// </summary>
	public void ShowTime(bool visable)
	{
		InShowTime = visable;

        if (InShowTime == false && changeSceneTransition)
        {
			GameObject go = NGUITools.AddChild(SingletonBehaviour<UIManager>.instance.root2d, ChangeSceneTextureTemp);
			
			if(go != null)
			{
				go.Show();
				
				ChangeSceneTexture texture = go.GetComponent<ChangeSceneTexture>();

				if(texture != null)
				{
					texture.SetTexture();
				}
			}
        }

		if(visable)
		{
			SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.ChatPanel, false, true, true);

			ShowTime();
		}
	}

	public void HideSceneHandler()
	{
		if(InShowTime)
		{
			return;
		}
		if(proxy)
		{
			// UIToggle.current is only set by NGUI while a toggle's change callback runs, so this
			// handler must be wired to a toggle event; the toggle means "hide", so its value is
			// negated.
			proxy.ControlScene(!UIToggle.current.value);
		}
	}

	public void FiexCameraHandler()
	{
		if(proxy)
		{
			proxy.ControlCamera(UIToggle.current.value);
		}
	}

	public void Quit()
	{
		if(proxy)
		{
			proxy.Quit();
		}
	}

	protected virtual void AddPlayer(PlayerPublicInfo info)
	{
	}

	public void SetSongInfo(SongInfo song)
	{
		if(musicUI)
		{
			musicUI.PlaySong(song);
		}
	}

	/// <summary>
	/// Any nonzero value shows the panel and selects the matching sprite, so 3 gives "number3"; a
	/// value of 0 hides the panel.
	/// </summary>
	public void ReStart(int coutDown)
	{
		if(reStartPanel)
		{
			reStartPanel.SetActive(coutDown != 0);

			UISprite sp = GameUtils.GetComponentInChildrenByName<UISprite>(reStartPanel, "Sprite");

			if(sp)
			{
				sp.spriteName = "number" + coutDown;

				UIPlayTween tween = sp.GetComponent<UIPlayTween>();

				if(tween)
				{
					tween.Play(true);
				}
			}
		}
	}

	public void SetPlayType(PlayType type)
	{
	}

	/// <summary>
	/// Maps a zero-based rank to a sprite name: 0 gives "1st" and 3 gives "4th". Any other value,
	/// such as 5 or -1, falls back to "1st".
	/// </summary>
	public static string GetRankSprite(int rank)
	{
		string sp = "1st";

		switch (rank)
		{
		case 0:
			sp = "1st";
			break;
		case 1:
			sp = "2nd";
			break;
		case 2:
			sp = "3rd";
			break;
		case 3:
			sp = "4th";
			break;
		default:
			break;
		}

		return sp;
	}
}

public class NormalGamePlayPanel : GamePlayPanel
{
	public ScoreLabel ScoreLabel;

    protected NormalModeControl normalModeControl;

    /// <summary>
    /// Returns the field copied from modeControl in Awake, so it is null under the same conditions.
    /// </summary>
    NormalModeControl control { get { return this.normalModeControl; } }



    /// <summary>
    /// Index of the next unused row in ScoreGrid; AddPlayer increments it for each player it adds.
    /// </summary>
    int playerCount;

    protected UIGrid ScoreGrid;
    protected override void Awake()
    {
        base.Awake();

        this.normalModeControl = this.modeControl; 

        // Rows are expected to already exist as children of a child named ScoreList.
        // RegisterScoreList hides them all, and AddPlayer activates one per player.
        ScoreGrid = GameUtils.GetComponentInChildrenByName<UIGrid>(gameObject, "ScoreList");

        if (ScoreGrid != null)
        {
            RegisterScoreList(ScoreGrid.gameObject);
        }

        if (normalModeControl != null)
        {
            // Score events only set ScoreChanged, so the actual refresh happens in Update.
            observer.Add(normalModeControl.OnScoreChangeAction, UpdateScore);
        }
    }

	/// <summary>
	/// Hides every pre-built row and gives the grid custom sorting by score. After each sort, the
	/// reposition callback re-renders the rows with their new ranks.
	/// </summary>
	protected void RegisterScoreList(GameObject go)
	{
		for (int i = 0; i < go.transform.childCount; i++)
		{
			go.transform.GetChild(i).gameObject.Hide();
		}

		UIGrid grid = go.GetComponent<UIGrid>();

		if (grid != null)
		{
			grid.sorting = UIGrid.Sorting.Custom;

			grid.onCustomSort = SortGrid;

            grid.onReposition += () => { GridRepositionHandler(grid); };
		}
	}

    /// <summary>
    /// Merges any number of score notifications within one frame into a single refresh, so three
    /// events in a frame cause one reposition.
    /// </summary>
    bool ScoreChanged;

	protected override void Start()
	{
		base.Start();

        // Runs after base.Start has added the players, so the first Update sorts and renders the
        // filled rows.
        this.UpdateScore();
	}

	static System.Comparison<UnityEngine.Transform> cct;

	/// <summary>
	/// Custom comparison for the score grid that sorts higher scores first. A row with no transform
	/// or no attached score sorts ahead of scored rows and equal to other such rows.
	/// </summary>
	static int SortGrid(Transform a, Transform b)
	{
		if(a == null)
		{
			return (b == null || !(UserData.Get(b.gameObject).obj is GamePlayModeScore)) ? 0 : -1;
		}

        GamePlayModeScore aT = UserData.Get(a.gameObject).obj as GamePlayModeScore;

        if (aT == null)
        {
            return (b == null || !(UserData.Get(b.gameObject).obj is GamePlayModeScore)) ? 0 : -1;
        }

		if(b == null)
		{
			return 1;
		}

        GamePlayModeScore bT = UserData.Get(b.gameObject).obj as GamePlayModeScore;

        if (bT == null)
        {
            return 1;
        }

        // Descending order: when a has 50 and b has 30, 30.CompareTo(50) is negative, so a is
        // placed first.
        return bT.score.CompareTo(aT.score);
	}

	/// <summary>
	/// Ranks count only rows carrying a score object. Unscored rows, which SortGrid places first,
	/// are skipped and do not use up a rank, so the top scored row gets rank 0.
	/// </summary>
	protected void GridRepositionHandler(UIGrid grid)
	{
		List<Transform> list = grid.GetChildList();
		int rank = 0;

		foreach (Transform child in list)
		{
            GamePlayModeScore score = UserData.Get(child.gameObject).obj as GamePlayModeScore;

			if (score != null)
			{
				UpdateScoreRender(child.gameObject, rank);
				rank++;
			}
		}
	}

	protected virtual void UpdateScoreRender(GameObject go, int rank)
	{
		if (go == null)
		{
			return;
		}

        GamePlayModeScore ro = UserData.Get(go).obj as GamePlayModeScore;

		if (ro == null)
		{
			return;
		}

		UISprite rankSprite = GameUtils.GetComponentInChildrenByName<UISprite>(go,"Rank");

		if(rankSprite)
		{
			rankSprite.spriteName = GamePlayPanel.GetRankSprite(rank);
		}

		ScoreLabel scoreLabel = GameUtils.GetComponentInChildrenByName<ScoreLabel>(go,"Score");

		if(scoreLabel && ro != null)
		{
			scoreLabel.Score = ro.score;
		}

		GameObject first = GameUtils.FindGameObjectInChildrenByName(go, "First");

		if(first)
		{
			if(rank == 0)
			{
				first.Show();
			}
			else
			{
				first.Hide();
			}
		}

		SelectList list = GameUtils.GetComponentInChildrenByName<SelectList>(go, "skillList");

		if(list != null)
		{
			// Removing the handler before adding it keeps it subscribed exactly once across
			// repeated renders.
			list.OnItemRender -= SkillRenderHandler;
			list.OnItemRender += SkillRenderHandler;
            foreach (ItemBuffer buf in ro.buffer)
            {
                list.AddItem(ro.GetBufKey(buf));
			}
		}
	}

    /// <summary>
    /// Each skill-list item holds a RoleBufKey. The handler looks up that role's score and then the
    /// buff, and attaches a SkillRender to the item when it first needs one.
    /// </summary>
    protected void SkillRenderHandler(GameObject go, object skillKey)
	{
		if(go == null)
		{
			return;
		}

        if (control == null)
        {
            return;
        }

        GamePlayModeScore.RoleBufKey bufKey = (GamePlayModeScore.RoleBufKey)skillKey;

        GamePlayModeScore score = control.GetScore(bufKey.roleId);

        if (score != null)
        {
            ItemBuffer buf = score.FindBuff(bufKey);

            if (buf != null)
            {
                SkillRender.Get(go).SetBuff(buf);
            }
        }
	}

	/// <summary>
	/// Shows one buff in a skill-list item: its icon, a progress bar, and a tooltip shown while the
	/// icon is hovered.
	/// </summary>
	public class SkillRender : MonoBehaviour
	{
		UIProgressBar bar;
        ItemBuffer buf;
		UITexture icon;

		void Awake()
		{
			bar = GetComponent<UIProgressBar>();

			icon = GameUtils.GetComponentInChildrenByName<UITexture>(gameObject, "icon");

			// Requires a child UITexture named "icon"; the tooltip handler is bound to it.
			UIEventListener.Get(icon.gameObject).onTooltip = OnBufferToolTip;
		}

		void OnBufferToolTip(GameObject go, bool show)
		{
			if(show)
			{
                ItemBufferTips tips = (ItemBufferTips)SingletonMonoBehaviour<TooltipsManager>.instance.GetOrCreate(ToolTipType.ItemBuffer);
				tips.SetItemBuffer(buf);

				SingletonMonoBehaviour<TooltipsManager>.instance.AutoPosition(go.transform, UIWidget.Pivot.Right);
			}
			else
			{
                SingletonMonoBehaviour<TooltipsManager>.instance.Hide();
			}
		}

		public static SkillRender Get(GameObject go)
		{
			SkillRender render = go.GetComponent<SkillRender>();

			if(render == null)
			{
				render = go.AddComponent<SkillRender>();
			}

			return render;
		}

        /// <summary>
        /// Does nothing when given the buff it already holds. The icon path comes from the item
        /// table when the buff's item ID is found there. Otherwise the buffer type is formatted as
        /// 8 hex digits, so type 26 gives "Icon/buffer/0x0000001a".
        /// </summary>
        public void SetBuff(ItemBuffer mBuf)
        {
            if (this.buf == mBuf)
            {
                return;
            }

            string path = string.Empty;

            this.buf = mBuf;

            ItemData item = Singleton<ItemReader>.instance.GetItem((uint)mBuf.nItemID);

            if (item == null)
            {
                path = @"Icon/buffer/0x" + ((int)mBuf.bufferType).ToString("x8");
            }
            else
            {
                path = StoreProxy.GetItemIconPath(item);
            }

			if(UserData.Get(icon.gameObject).obj == (object)path)
			{
				return;
			}

			NGUIUtil.SetUITexturePath(icon, path);

			// The path is stored on the icon's UserData, which the comparison above reads on the
			// next call.
			UserData.Get(icon.gameObject).obj = path;

			bar.value = 0;
		}

		void Update()
		{
		}
	}

	/// <summary>
	/// The grid must have at least as many child rows as players, because playerCount is used
	/// directly as the child index.
	/// </summary>
	protected override void AddPlayer(PlayerPublicInfo info)
	{
		base.AddPlayer(info);

		if(info == null)
		{
			return;
		}

		GameObject go = ScoreGrid.transform.GetChild(playerCount).gameObject;

		if (go == null)
		{
			return;
		}

		go.SetActive(true);

        if (this.normalModeControl != null)
        {
            // The score object bound here is what SortGrid, GridRepositionHandler and
            // UpdateScoreRender read back from the row.
            UserData.Get(go).obj = this.normalModeControl.GetScore(info.RoleID);
        }

		UILabel nameLabel = GameUtils.GetComponentInChildrenByName<UILabel>(go,"RoleName");

		if(nameLabel)
		{
			nameLabel.text = info.Nick;
		}

		UITexture photo = GameUtils.GetComponentInChildrenByName<UITexture>(go,"RoleIcon");

		if(photo)
		{
			NGUIUtil.SetRolePhotoIcon(photo, info.roleKey);
		}

		playerCount++;
	}

	protected virtual void UpdateScore()
	{
        ScoreChanged = true;
	}

    /// <summary>
    /// Setting repositionNow makes NGUI re-sort the grid on its next update, which triggers
    /// GridRepositionHandler. The main score label shows the local role's score.
    /// </summary>
    protected void ScoreChange()
    {
        if (ScoreGrid != null)
        {
            ScoreGrid.repositionNow = true;
        }

        if (normalModeControl)
        {
            GamePlayModeScore score = normalModeControl.GetScore(SingletonMonoBehaviour<RoleManager>.instance.RoleId);

            if (score != null)
            {
                ShowScore(score.score);
            }
        }
    }

	public virtual void ShowScore(int score)
	{
        if (this.ScoreLabel)
        {
            ScoreLabel.Score = score;
        }
	}


	protected virtual void Update()
	{
		if(ScoreChanged)
		{
			ScoreChanged = false;

            ScoreChange();
		}
	}
}

public class PKGamePlayPanel : RPGGamePlayPanel
{
	public SmoothProgressBar redScoreProgress;
	public SmoothProgressBar blueScoreProgress;

	public ScoreLabel redScore;
	public ScoreLabel blueScore;
	public ScoreLabel neutralScore;

	public EffectTrigger hitEffect;
	public EffectTrigger pkEffect;

	public UIGrid redScoreList;
	public UIGrid blueScoreList;

    /// <summary>
    /// Null when modeControl is not a PKModeControl.
    /// </summary>
    PKModeControl control { get { return this.modeControl as PKModeControl; } }

	protected override void Awake()
    {
        base.Awake();

        // The red and blue lists get the same hide-and-custom-sort setup as ScoreGrid.
        RegisterScoreList(redScoreList.gameObject);
        RegisterScoreList(blueScoreList.gameObject);
	}

	protected override void Update()
	{
		base.Update();
	}

	protected override void Start()
	{
		base.Start();
		spTips.Hide();
	}

	/// <summary>
	/// The base call only sets the flag for the next frame, but the team lists, team totals, SP
	/// bars and effect check are updated immediately.
	/// </summary>
	protected override void UpdateScore()
	{
		base.UpdateScore();

		redScoreList.repositionNow = true;
		blueScoreList.repositionNow = true;

		UpdateRedScore();
		UpdateRedMana();
		UpdateBlueScore();
		UpdateBlueMana();
		UpdateMySp();

		CheckEffect();

        this.neutralScore.Score = this.control.totalScore;
	}

    bool effectPlayed;

    int redPlayerCount;
    int bluePlayerCount;

	/// <summary>
	/// Does not call the base version. Rows are taken from the red list for Team.Red and from the
	/// blue list for any other team, each with its own counter. A role without an RPG score gets no
	/// row.
	/// </summary>
	protected override void AddPlayer(PlayerPublicInfo info)
	{
        RPGGameModeScore score = control.GetRPGScore(info.roleKey);

        GameObject go = null;

        if (score != null)
        {
            if (score.team == Team.Red)
            {
                go = redScoreList.transform.GetChild(redPlayerCount).gameObject;
                redPlayerCount++;
            }
            else
            {
                go = blueScoreList.transform.GetChild(bluePlayerCount).gameObject;
                bluePlayerCount++;
            }
        }

		if (go == null)
		{
			return;
		}
		go.SetActive(true);
		UserData.Get(go).obj = score;

		UILabel nameLabel = GameUtils.GetComponentInChildrenByName<UILabel>(go,"RoleName");
		
		if(nameLabel)
		{
			nameLabel.text = info.Nick;
		}
		
		UITexture photo = GameUtils.GetComponentInChildrenByName<UITexture>(go,"RoleIcon");
		
		if(photo)
		{
			NGUIUtil.SetRolePhotoIcon(photo, info.roleKey);
		}
	}

	/// <summary>
	/// Plays the hit and PK effects the first time the two team percentages add up to at least 1,
	/// for example 0.6 + 0.4. effectPlayed stops any later replay.
	/// </summary>
	void CheckEffect()
	{
		if(!effectPlayed && control.redPercent + control.bluePercent >= 1)
		{
			effectPlayed = true;
			hitEffect.Play();
			pkEffect.Play();
		}
	}

	protected override void UpdateScoreRender(GameObject go, int rank)
	{
		base.UpdateScoreRender(go, rank);

		if (go == null)
		{
			return;
		}

        // By this point the base render has already called ClearLastData, and this override reads
        // only manaPercent.
        RPGGameModeScore ro = UserData.Get(go).obj as RPGGameModeScore;

		if (ro == null)
		{
			return;
		}

		SmoothProgressBar manaBar = GameUtils.GetComponentInChildrenByName<SmoothProgressBar>(go, "Mana");

		if (manaBar)
		{
			manaBar.Value = ro.manaPercent;
		}
	}

	void UpdateRedScore()
	{
        if (control == null)
        {
            return;
        }

		if (redScore)
		{
            redScore.Score = control.redScore;
		}

		if(redScoreProgress)
		{
            redScoreProgress.Value = control.redPercent;
		}
	}

	void UpdateBlueScore()
	{
        if (control == null)
        {
            return;
        }

		if (blueScore)
		{
            blueScore.Score = control.blueScore;
		}

		if (blueScoreProgress)
		{
            blueScoreProgress.Value = control.bluePercent;
		}
	}

	void UpdateRedMana()
	{
	}

	void UpdateBlueMana()
	{
	}

	public void ShowSkill(int skillId)
	{
	}
}


public class RPGGamePlayPanel : NormalGamePlayPanel
{
	public GameObject spTips;
	public SmoothProgressBar sp1Slider;
	public SmoothProgressBar sp2Slider;

    /// <summary>
    /// Null when modeControl is not an RPGBaseModeControl.
    /// </summary>
    RPGBaseModeControl control { get { return this.modeControl as RPGBaseModeControl; } }

	protected override void Start()
	{
		base.Start();

		ShowSpTip(false);
	}

	protected override void UpdateScoreRender(GameObject go, int rank)
	{
		base.UpdateScoreRender(go, rank);

		if (go == null)
		{
			return;
		}

        RPGGameModeScore ro = UserData.Get(go).obj as RPGGameModeScore;

		if (ro == null)
		{
			return;
		}

        // Any team other than Blue gets the red background.
        UISprite iconBG = GameUtils.GetComponentInChildrenByName<UISprite>(go, "bg");

        if (iconBG != null)
        {
            if (ro.team == Team.Blue)
            {
                iconBG.spriteName = "blue_team_bg";
            }
            else
            {
                iconBG.spriteName = "red_team_bg";
            }
        }

		SmoothProgressBar manaBar = GameUtils.GetComponentInChildrenByName<SmoothProgressBar>(go, "Mana");

		if (manaBar != null)
		{
			manaBar.Value = ro.manaPercent;
		}

		SelectList skillList = GameUtils.GetComponentInChildrenByName<SelectList>(go, "skillList");

		if (skillList)
		{
			skillList.OnItemRender -= SkillRenderHandler;
			skillList.OnItemRender += SkillRenderHandler;

            List<ItemBuffer> list = ro.buffer;

            // Runs backwards so that removing an item does not shift the indices still to be
            // visited. Items whose buff is no longer found are removed before the current buffs
            // are added.
            for (int i = skillList.datas.Count - 1; i >= 0; i--)
			{
                GamePlayModeScore.RoleBufKey data = (GamePlayModeScore.RoleBufKey)skillList.datas[i];

                ItemBuffer buf = ro.FindBuff(data);

                if (buf != null)
                {
                    continue;
                }

                skillList.RemoveItem(data, true);
			}
            foreach (ItemBuffer buf in ro.buffer)
            {
                skillList.AddItem(ro.GetBufKey(buf));
            }
		}

		// A negative change shows as "-15" in colors[0], and a positive one as "+20" in colors[1].
		// A value of 0 shows no pop-up.
		if(ro.lastScore != 0)
		{
			GameObject score = GameUtils.FindGameObjectInChildrenByName(go, "AttackEffect");
			
			if(score != null)
			{
				UILabel sl = GameUtils.GetComponentInChildrenByName<UILabel>(score, "Label");
				
				if(sl != null)
				{
					ColorStorage colors = sl.GetComponent<ColorStorage>();
					if(ro.lastScore < 0)
					{
						
						sl.text = string.Format("{0}",ro.lastScore);
						sl.color = colors.colors[0];
					}
					else
					{
						sl.text = string.Format("+{0}",ro.lastScore);
						sl.color = colors.colors[1];
					}
				}
				
				UIPlayTween tween = score.GetComponent<UIPlayTween>();
				
				if(tween != null)
				{
					tween.Play(true);
				}
			}
		}

        if (ro.LastSkillId != 0)
        {
            GameObject skill = GameUtils.FindGameObjectInChildrenByName(go, "SkillEffect");

            if (skill != null)
            {
                UITexture skillIcon = GameUtils.GetComponentInChildrenByName<UITexture>(skill, "Icon");
                UILabel skillNameLabel = GameUtils.GetComponentInChildrenByName<UILabel>(skill, "SkillNameLabel");
                ColorStorage skillNameColors = skillNameLabel.GetComponent<ColorStorage>();

                if (skillIcon != null)
                {
                    SkillRarity skillRarity = ro.GetSkillRarity(ro.LastSkillId);

                    if ((int)skillRarity != 0)
                    {
                        // Each rarity above 0 has a pair of gradient colors, so rarity 2 uses
                        // colors[2] and colors[3]. Rarity 0 falls back to the Normal icon and the
                        // first pair.
                        int index = (int)(skillRarity - 1) * 2;
                        NGUIUtil.SetUITexturePath(skillIcon, GameSkillReader.GetSkillEffectIconPath(skillRarity));
                        skillNameLabel.gradientTop = skillNameColors.colors[index];
                        skillNameLabel.gradientBottom = skillNameColors.colors[index + 1];
                    }
                    else
                    {
                        NGUIUtil.SetUITexturePath(skillIcon, GameSkillReader.GetSkillEffectIconPath(SkillRarity.Normal));
                        skillNameLabel.gradientTop = skillNameColors.colors[0];
                        skillNameLabel.gradientBottom = skillNameColors.colors[1];
                    }
                }

                GameSkillReader.TInfo item = Singleton<GameSkillReader>.instance.GetItem(ro.LastSkillId);
                
                if (item != null)
                {
                    skillNameLabel.text = item.name;
                }
                else
                {
                    skillNameLabel.text = string.Empty;
                }

                UIPlayTween tween = skill.GetComponent<UIPlayTween>();

                if (tween != null)
                {
                    tween.Play(true);
                }
            }
        }

        // Called last, so the pop-up checks above have already read lastScore and LastSkillId.
        ro.ClearLastData();
	}

	/// <summary>
	/// Shows the local role's SP. The label reads "sp_1" while sp2Percent is below 1, for example
	/// 0.7, and "sp_2" once it reaches 1. PKGamePlayPanel.UpdateScore calls this on each score
	/// event.
	/// </summary>
	protected virtual void UpdateMySp()
	{
		if (control == null)
		{
			return;
		}

        RPGGameModeScore ro = control.GetRPGScore(SingletonMonoBehaviour<RoleManager>.instance.RoleId);

		if (ro == null)
		{
			return;
		}

        UISprite spLabel = GameUtils.GetComponentInChildrenByName<UISprite>(gameObject, "spLabel");

        if (spLabel)
        {
            if (ro.sp2Percent < 1)
            {
                spLabel.spriteName = "sp_1";
            }
            else
            {
                spLabel.spriteName = "sp_2";
            }
        }

        if (sp1Slider)
        {
            sp1Slider.Value = ro.sp1Percent;
        }

        if (sp2Slider)
        {
            sp2Slider.Value = ro.sp2Percent;
        }

        // Below maxSp1 the tip is hidden; at or above it, the tip is left as it is.
        if (ro.sp >= ro.maxSp1)
        {
        }
        else
        {
            ShowSpTip(false);
        }
	}

	public virtual void UseSp()
	{
        if (control)
        {
            control.UseSp();
        }
	}

	public void ShowSpTip(bool visable)
	{
		if(spTips == null)
		{
			return;
		}

		if(visable)
		{
			spTips.Show();
		}
		else
		{
			spTips.Hide();
		}
	}
}
