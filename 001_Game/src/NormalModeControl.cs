using System;
using System.Collections;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// The normal match mode: keeps each role's score (from the round-end notices), tells the match
/// UI when scores change, and opens the match panel.
/// </summary>
public class NormalModeControl : BaseModeControl
{
    /// <summary>The combo effect on one dancer: one effect at a time.</summary>
    public class ComboEffectControl : MonoBehaviour
    {
        private int m_EffectId;
        private int m_EffectIndex = -1;

        public static ComboEffectControl Get(GameObject go)
        {
            ComboEffectControl control = go.GetComponent<ComboEffectControl>();
            if (control == null)
            {
                control = go.AddComponent<ComboEffectControl>();
            }
            return control;
        }

        public void Play(int effectId)
        {
            if (effectId == m_EffectId && m_EffectIndex >= 0)
            {
                return;
            }
            Stop();
            m_EffectId = effectId;
            m_EffectIndex = EffectManager.instance.PlayEffect(effectId, gameObject);
        }

        public void Stop()
        {
            if (m_EffectIndex >= 0)
            {
                EffectManager.instance.StopEffect(m_EffectIndex);
            }
            m_EffectIndex = -1;
            m_EffectId = 0;
        }
    }

    public List<Action> OnScoreChangeAction = new List<Action>();

    protected Dictionary<RoleKey, GamePlayModeScore> scores = new Dictionary<RoleKey, GamePlayModeScore>();

    /// <summary>The dancer the camera shows: my own player.</summary>
    public Player ShowPlayer
    {
        get { return SingletonMonoBehaviour<StageManager>.instance.MyPlayer; }
    }

    public int myScore
    {
        get
        {
            GamePlayModeScore score = GetScore(SingletonMonoBehaviour<RoleManager>.instance.RoleId);
            return score != null ? score.score : 0;
        }
    }

    protected virtual GamePlayModeScore CreateScore()
    {
        return new GamePlayModeScore();
    }

    public PlayerPublicInfo[] GetAllRoleInfo()
    {
        GameInfo info = GamePlayManager.instance.mGameInfo;
        return info != null && info.playerInfos != null ? info.playerInfos : new PlayerPublicInfo[0];
    }

    public GamePlayModeScore GetScore(RoleKey key)
    {
        GamePlayModeScore score;
        scores.TryGetValue(key, out score);
        return score;
    }

    public GamePlayModeScore GetScore(long roleId)
    {
        foreach (KeyValuePair<RoleKey, GamePlayModeScore> item in scores)
        {
            if (item.Key.roleId == roleId)
            {
                return item.Value;
            }
        }
        return null;
    }

    /// <summary>One score per role of the match, from the load on (the match's loading panel shows them).</summary>
    protected override void Init()
    {
        base.Init();
        foreach (PlayerPublicInfo info in GetAllRoleInfo())
        {
            GamePlayModeScore score = CreateScore();
            score.roleKey = info.roleKey;
            scores[info.roleKey] = score;
        }
    }

    /// <summary>One dancer on the stage per role of the match (the game state's Quit removes them).</summary>
    protected override void InitStage()
    {
        foreach (PlayerPublicInfo info in GetAllRoleInfo())
        {
            SingletonMonoBehaviour<StageManager>.instance.CreatePlayer(info, true);
        }
    }

    protected override void Idle()
    {
    }

    /// <summary>The match panel, and the play type's own panel, which its StartGame takes up.</summary>
    public override void ShowGame()
    {
        UIManager.instance.AddPanelAsync(UIName);
        UIManager.instance.AddPanelAsync(GamePlayManager.instance.gamePlayContrl.UIName);
    }

    /// <summary>The play type reads the game's song and rounds.</summary>
    public override void LoadAssets()
    {
        GamePlayManager.instance.gamePlayContrl.LoadGame(GamePlayManager.instance.mGameInfo);
    }

    protected override void AddFlows()
    {
        AddFlow(CPlay());
    }

    /// <summary>
    /// The play type starts once its panel is up, with the song, which takes the music over from the
    /// music box (the game state's Quit gives it back).
    /// </summary>
    IEnumerator CPlay()
    {
        IGamePlay play = GamePlayManager.instance.gamePlayContrl;
        while (UIManager.instance.GetExistPanel(play.UIName) == null)
        {
            yield return null;
        }
        SingletonMonoBehaviour<MusicBoxManager>.instance.TakeOverControl(true);
        SingletonMonoBehaviour<AudioManager>.instance.PlayBG(GamePlayManager.instance.currentSong.fileName);
        play.StartGame();
    }

    public override void StopGame()
    {
        UIManager.instance.HideUI(UIName);
        scores.Clear();
    }

    /// <summary>The server's totals after a round.</summary>
    protected virtual void GASRoundEndNoti(GASRoundEndNoti noti)
    {
        if (noti.stRoundEndInfo == null)
        {
            return;
        }
        foreach (RoleMatchStatus status in noti.stRoundEndInfo.arrRoleMatchStatus)
        {
            GamePlayModeScore score = GetScore(status.nRoleID);
            if (score == null)
            {
                continue;
            }
            RPGGameModeScore rpgScore = score as RPGGameModeScore;
            if (rpgScore != null)
            {
                rpgScore.team = status.team;
                rpgScore.ParseForServer(status);
            }
            else
            {
                score.score = status.nTotalScore;
                score.buffer = status.arrMatchBuf;
            }
        }
        WeakAction.Execute(OnScoreChangeAction);
    }

    public override string UIName
    {
        get { return "UI/GamePlayPanel"; }
    }

    public override string ResultUIName
    {
        get { return "UI/GameResultPanel"; }
    }
}
