/*
 * Shows an attribute sheet (five stats, a polygon chart, level, power, portrait and a skill list)
 * for either an NPC or a player. Both InitData overloads copy their source into the one shared
 * PlayerInfo and set mDataChanged. Update then applies it through DataChange on the next frame, so
 * several loads within one frame are drawn once. Skill rows are filled on demand by
 * ListRenderHandler from PlayerInfo.Skills, and each row keeps its skill as a listener parameter
 * for the tooltip.
 */
using UnityEngine;
using System.Collections.Generic;
using RALSAVO;

public class RoleAttrInfoPanel : BaseDialogPanel {
    /// <summary>
    /// Holds NPC table rows and player info in one shape, so DataChange does not need to know the
    /// source.
    /// </summary>
    class PlayerInfo
    {
        public int rank;
        public long Id;
        public string Name;
        public int Level;
        public bool isNPC;
        public int Man;
        public int Int;
        public int Dex;
        public int Per;
        public int Cha;
        public int Fee;
        public int Power;
        public List<NpcAttrReader.TSkill> Skills = new List<NpcAttrReader.TSkill>();
    }

    public UILabel IntLabel;
    public UILabel DexLabel;
    public UILabel PerLabel;
    public UILabel ChaLabel;
    public UILabel FeeLabel;
    public UIPolygonProress Progress;
    public UIWrapContentEx SkillWrap;
    public UITexture RoleHeadTexture;
    public UILabel LevelLabel;
    public UILabel RoleNameLabe;
    public UILabel PowerLabel;

    PlayerInfo mPlayerInfo = new PlayerInfo();
    bool mDataChanged = false;

    /// <summary>
    /// Loads an NPC row; clearing Skills before AddRange stops skills from an earlier load from
    /// staying in the list.
    /// </summary>
    private void InitData(UIData<NpcAttrReader.TInfo> data)
    {
        mPlayerInfo.isNPC = true;
        mPlayerInfo.Id = data.data.key;
        mPlayerInfo.Name = data.data.namex;
        mPlayerInfo.Level = data.data.level;
        mPlayerInfo.Man = data.data.Man;
        mPlayerInfo.Int = data.data.Int;
        mPlayerInfo.Per = data.data.Per;
        mPlayerInfo.Fee = data.data.Fee;
        mPlayerInfo.Cha = data.data.Cha;
        mPlayerInfo.Dex = data.data.Dex;
        mPlayerInfo.Power = data.data.power;
        mPlayerInfo.Skills.Clear();
        mPlayerInfo.Skills.AddRange(data.data.skills);

        mDataChanged = true;
    }
    /// <summary>
    /// isNPC is cleared here, so a player loaded after an NPC does not keep the NPC flag.
    /// </summary>
    private void InitData(UIData<PlayerPublicInfo> data)
    {
        mPlayerInfo.isNPC = false;
        mPlayerInfo.Id = data.data.RoleID;
        mPlayerInfo.Name = data.data.Nick;
        mPlayerInfo.Level = data.data.Level;
        mPlayerInfo.Man = data.data.Man;

        mPlayerInfo.Int = data.data.Int;
        mPlayerInfo.Per = data.data.Per;
        mPlayerInfo.Fee = data.data.Fee;
        mPlayerInfo.Cha = data.data.Cha;
        mPlayerInfo.Dex = data.data.Dex;
        mPlayerInfo.Power = data.data.publicInfo.nPower;
        // Only Id and Rarity are copied into each TSkill. When skillInfo is null, the list stays
        // empty.
        mPlayerInfo.Skills.Clear();
        if (data.data.skillInfo != null)
        {
            foreach (SkillInfo skill in data.data.skillInfo.arrSkillInfo)
            {
                NpcAttrReader.TSkill item = new NpcAttrReader.TSkill();
                item.Id = (int)skill.skillID;
                item.Rarity = (int)skill.rarity;
                mPlayerInfo.Skills.Add(item);
            }
        }
        mDataChanged = true ;
    }
    

    void Start()
    {
        SkillWrap.onInitializeItem += ListRenderHandler;
    }

    void ListRenderHandler(GameObject go, int realIndex, int rowIndex)
    {
        if (mPlayerInfo == null)
            return;
        // The wrap can ask for more rows than there are skills. For example, with 3 skills,
        // realIndex 3 and above are hidden.
        if (mPlayerInfo.Skills.Count <= 0 || realIndex >= mPlayerInfo.Skills.Count)
        {
            Utility.Hide(go);
            return;
        }
        Utility.Show(go, true);
        NpcAttrReader.TSkill skillInfo = mPlayerInfo.Skills[realIndex];
        
        GameObject iconGO = GameUtils.FindGameObjectInChildrenByName(go, "SkillIcon");
        UISprite rarity = iconGO.GetComponent<UISprite>();
        rarity.spriteName = GameSkillReader.GetSkillRarityIcon((SkillRarity)skillInfo.Rarity);
        
        UITexture texture = GameUtils.GetComponentInChildrenByName<UITexture>(iconGO,"Icon");
        NGUIUtil.SetUITexturePath(texture, GameSkillReader.GetSkillIconPath(skillInfo.Id, skillInfo.Level));
		UIEventListener.Get(go).onTooltip = OnSkillToolTipsHandler;
        // The skill is stored on the row so the tooltip handler can read it back on hover.
        UIEventListener.Get(go).parameter = skillInfo;
        
    }
    
    void OnSkillToolTipsHandler(GameObject go,bool state){
        // state is true when the tooltip opens and false when it closes; the skill's table entry
        // is fetched again each time.
        NpcAttrReader.TSkill skillInfo = (NpcAttrReader.TSkill)UIEventListener.Get(go).parameter;
		GameSkillReader.TInfo info = Singleton<GameSkillReader>.instance.GetItem(skillInfo.Id, skillInfo.Level);
		if(state){
			SingletonMonoBehaviour<TooltipsManager>.instance.Show(info);
			SingletonMonoBehaviour<TooltipsManager>.instance.AutoPosition(go.transform, UIWidget.Pivot.Center);
		}else{
			SingletonMonoBehaviour<TooltipsManager>.instance.Hide();
		}
    }

    void DataChange()
    {
        IntLabel.text = mPlayerInfo.Int.ToString();
        DexLabel.text = mPlayerInfo.Dex.ToString();
        PerLabel.text = mPlayerInfo.Per.ToString();
        ChaLabel.text = mPlayerInfo.Cha.ToString();
        FeeLabel.text = mPlayerInfo.Fee.ToString();

        // The chart's order, Int, Dex, Per, Cha, Fee, matches the labels above, and each value is
        // scaled against the role's level.
        Progress.progresses = new float[5]
        {
            PlayerPublicInfo.GetProgressForValue(mPlayerInfo.Int,mPlayerInfo.Level),
            PlayerPublicInfo.GetProgressForValue(mPlayerInfo.Dex,mPlayerInfo.Level),
            PlayerPublicInfo.GetProgressForValue(mPlayerInfo.Per,mPlayerInfo.Level),
            PlayerPublicInfo.GetProgressForValue(mPlayerInfo.Cha,mPlayerInfo.Level),
            PlayerPublicInfo.GetProgressForValue(mPlayerInfo.Fee,mPlayerInfo.Level)
        };
        // Resizing the wrap to the skill count causes the rows to render through
        // ListRenderHandler.
        SkillWrap.ResetContent(mPlayerInfo.Skills.Count, true, false);
        if (mPlayerInfo.isNPC)
        {
            // NPC portraits come from the NPC table by id; player portraits are loaded by role id.
            NGUIUtil.SetUITexturePath(RoleHeadTexture, Singleton<NpcAttrReader>.instance.GetPhotoUrl((int)mPlayerInfo.Id));
        }
        else
        {
            NGUIUtil.SetRolePhotoIcon( RoleHeadTexture, mPlayerInfo.Id, string.Empty );
        }
        LevelLabel.text = string.Format("LV.{0}", mPlayerInfo.Level);
        RoleNameLabe.text = mPlayerInfo.Name;
        PowerLabel.text = mPlayerInfo.Power.ToString();
    }

    void Update()
    {
        if (mDataChanged)
        {
            // The flag is cleared before the redraw, so each change is drawn once.
            mDataChanged = false;
            DataChange();
        }
    }
}
