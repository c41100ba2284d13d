using System;
using System.Collections.Generic;
using RALSAVO;

/// <summary>
/// The match modes with skills and teams: each role's score is an RPGGameModeScore, and the team
/// totals are summed from them.
/// </summary>
public class RPGBaseModeControl : NormalModeControl
{
    /// <summary>Told when the match starts (the stage launches its score stars).</summary>
    public List<Action> OnStartPossAction = new List<Action>();

    public bool isTeam
    {
        get
        {
            foreach (GamePlayModeScore score in scores.Values)
            {
                if (((RPGGameModeScore)score).team == Team.Blue)
                {
                    return true;
                }
            }
            return false;
        }
    }

    protected override GamePlayModeScore CreateScore()
    {
        return new RPGGameModeScore();
    }

    public RPGGameModeScore GetRPGScore(RoleKey key)
    {
        return GetScore(key) as RPGGameModeScore;
    }

    public RPGGameModeScore GetRPGScore(long roleId)
    {
        return GetScore(roleId) as RPGGameModeScore;
    }

    private int TeamScore(Team team)
    {
        int total = 0;
        foreach (GamePlayModeScore score in scores.Values)
        {
            if (((RPGGameModeScore)score).team == team)
            {
                total += score.score;
            }
        }
        return total;
    }

    /// <summary>Team totals set by a stage's own score (its stars) instead of the summed role scores.</summary>
    private int? m_RedScore;
    private int? m_BlueScore;

    public int redScore
    {
        get { return m_RedScore ?? TeamScore(Team.Red); }
        set { m_RedScore = value; }
    }

    public int blueScore
    {
        get { return m_BlueScore ?? TeamScore(Team.Blue); }
        set { m_BlueScore = value; }
    }

    /// <summary>Each role's team as the match's start tells it (the panels place the score rows by it at load).</summary>
    protected override void Init()
    {
        base.Init();
        GameInfo info = GamePlayManager.instance.mGameInfo;
        if (info == null || info.startInfo == null)
        {
            return;
        }
        foreach (RoleMatchStatus status in info.startInfo.arrRoleMatchStatus)
        {
            RPGGameModeScore score = GetRPGScore(status.nRoleID);
            if (score != null)
            {
                score.team = status.team;
            }
        }
    }

    protected override void InitStage()
    {
        base.InitStage();
        WeakAction.Execute(OnStartPossAction);
    }

    /// <summary>Casts my skill (spends my sp).</summary>
    public void UseSp()
    {
        GASCastSkillReq req = new GASCastSkillReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        new WaitForResp<GASCastSkillReq, GASCastSkillResp>(req);
    }
}
