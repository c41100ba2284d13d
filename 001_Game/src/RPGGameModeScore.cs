/*
 * Holds one player's RPG match stats (score, SP, mana and last skill), refreshed from server
 * status by ParseForServer, with getters that turn SP and mana into 0–1 fill ratios for two SP
 * stages.
 */
using UnityEngine;
using RALSAVO;

public class RPGGameModeScore : GamePlayModeScore
{
    public RALSAVO.Team team = RALSAVO.Team.TEAM_B;
    public int sp;

    public int maxSp1 = 100;
    public int maxSp2 = 200;

    public int mana;
    public int maxMana = 100;

    private int mLastScore;
    public int lastScore { get { return mLastScore; } }
    public int LastSkillId;

    // 0~1 的值
    public float sp1Percent
    {
        get
        {
            if (sp >= maxSp1) return 1.0f;
            return (float)sp / maxSp1;
        }
    }

    // 0~1 的值
    public float sp2Percent
    {
        get
        {
            // SP fills stage one up to maxSp1 and then stage two up to maxSp2: with limits of 100
            // and 200, sp 150 gives sp1Percent 1 and sp2Percent 0.5.
            if (sp >= maxSp2) return 1.0f;
            if(sp >= maxSp1)
            {
                return (sp - maxSp1) / (float)(maxSp2 - maxSp1);
            }
            return 0;
        }
    }

    public float manaPercent
    {
        get
        {
            return mana / (float)maxMana;
        }
    }

    public void ParseForServer(RoleMatchStatus status)
    {
        // Computed before score is overwritten, so lastScore holds the gain from this update:
        // going from 120 to 150 gives 30.
        mLastScore = status.nTotalScore - score;
        score = status.nTotalScore;

        mana = status.nMP;
        sp = status.nSP;
        maxMana = status.nMaxMP;
        maxSp1 = status.nMidSP;
        maxSp2 = status.nMaxSP;

        buffer = status.arrMatchBuf;
    }

    public SkillRarity GetSkillRarity(int skillId)
    {
        PlayerPublicInfo info = RoleManager.instance.GetRoleInfoInCache(roleKey);
        if (info != null)
        {
            SkillInfo skillInfo = info.GetSkill(skillId);
            if (skillInfo != null)
            {
                return skillInfo.rarity;
            }
        }

        return SkillRarity.SKILL_RARITY_COMMON;
    }

    public void ClearLastData()
    {
        mLastScore = 0;
        LastSkillId = 0;
    }
}
