/*
 * Builds the binary tables from the XML sheets in the editor. ExportAll records the data folder it
 * writes to, hands the language to XmlDataUtility, and calls Export for every entry of the
 * name-to-writer map, then for each drum-chart sheet found on disk. Export checks that the sheet
 * exists, makes the output folder and calls the writer, catching any failure so the remaining
 * tables are still written. ExportIfAbsent is the entry point for loading code and starts at most
 * one full pass for each value of Util.DataPath.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using sdolib;

/// <summary>
/// The editor step that makes the run-time tables: runs each table's WriteBinary on its sheet
/// Application.dataPath + "/ResXML/&lt;Language&gt;/&lt;name&gt;.xml", which writes
/// Util.DataPath + "Table/&lt;name&gt;.bin". A table whose sheet is not there is skipped.
/// XmlDataUtility runs it once when a table's .bin is absent, so a clean checkout starts.
/// </summary>
public static class TableExporter
{
    /// <summary>
    /// Names the ResXML subfolder that is read and the value given to XmlDataUtility.ms_lanConfig.
    /// Changing it after a pass has run does not start a new pass, since ExportIfAbsent only looks
    /// at the data folder.
    /// </summary>
    public static string Language = "cn";

    /// <summary>
    /// Null until the first pass. ExportAll sets it before calling any writer, so a call to
    /// ExportIfAbsent made while the pass is running returns at once instead of starting a nested
    /// pass.
    /// </summary>
    private static string s_exportedTo = null;

    /// <summary>
    /// Keys are sheet paths relative to ResXML/&lt;Language&gt;, without the .xml, and may hold a
    /// subfolder such as Musics/; each value is called as writer(Util.DataPath, sheet). A duplicate
    /// key would throw while the class initializes and leave every member of TableExporter
    /// unusable.
    /// </summary>
    private static readonly Dictionary<string, Action<string, string>> s_tables = new Dictionary<string, Action<string, string>>
    {
        { "achievement",            AchievementTable.WriteBinary },
        { "ActConfig",              ActConfigTable.WriteBinary },
        { "act_frames",             ActFramesTable.WriteBinary },
        { "act_invite",             ActInviteReader.WriteBinary },
        { "act_raffles",            ActRafflesTable.WriteBinary },
        { "actionCard",             ActionCardReader.WriteBinary },
        { "activityConfig",         ActivityConfigTable.WriteBinary },
        { "actoranim_b",            ActorAnimMaleReader.WriteBinary },
        { "actoranim",              ActorAnimReader.WriteBinary },
        { "address",                AddressReader.WriteBinary },
        { "anchorPrize",            AnchorPrizeReader.WriteBinary },
        { "anchor",                 AnchorReader.WriteBinary },
        { "arena",                  ArenaReader.WriteBinary },
        { "buyAsset",               AssetReader.WriteBinary },
        { "auto_accept_task",       AutoAcceptTaskReader.WriteBinary },
        { "AvatarExport",           AvatarExportTableReader.WriteBinary },
        { "avatarGain",             AvatarGainTable.WriteBinary },
        { "saleAvatar",             AvatarSaleReader.WriteBinary },
        { "suitList",               AvatarSuitTable.WriteBinary },
        { "avatarTryonAnimation",   AvatarTryOnAnimationReader.WriteBinary },
        { "itemDropPart",           ItemDropPartReader.WriteBinary },
        { "ItemRankUpMeta",         ItemRankUpMetaReader.WriteBinary },
        { "itemRankUp",             ItemRankUpReader.WriteBinary },
        { "itemStrength",           ItemStrengthReader.WriteBinary },
        { "itemStyle",              ItemStyleReader.WriteBinary },
        { "cameraanim",             CameraAnimReader.WriteBinary },
        { "cardBigPrizeRate",       CardBigPrizeRateTable.WriteBinary },
        { "chainTask",              ChainTaskReader.WriteBinary },
        { "channel",                ChannelReader.WriteBinary },
        { "clothMate",              ClothMateReader.WriteBinary },
        { "DanceClip",              DanceClipReader.WriteBinary },
        { "Musics/editor",          DanceEditorReader.WriteBinary },
        { "danceSkill",             DanceSkillReader.WriteBinary },
        { "decom",                  DecomReader.WriteBinary },
        { "defaultAvatar",          DefaultAvatarReader.WriteBinary },
        { "effects",                EffectReader.WriteBinary },
        { "error",                  ErrorReader.WriteBinary },
        { "faceanim_b",             FaceAnimMaleReader.WriteBinary },
        { "faceanim",               FaceAnimReader.WriteBinary },
        { "FailGuide",              FailGuideReader.WriteBinary },
        { "fete",                   FeteInfoReader.WriteBinary },
        { "kikiframe",              FlayGameStepTable.WriteBinary },
        { "ForceAssetBundleAvatar", ForceAssetBundleAvatarReader.WriteBinary },
        { "forceExpAvatar",         ForceExpAvatarReader.WriteBinary },
        { "VersionDesc",            ForceUpdateRuleDescTable.WriteBinary },
        { "gameBuf",                GameBuffReader.WriteBinary },
        { "gameSkill",              GameSkillReader.WriteBinary },
        { "garden",                 GardenReader.WriteBinary },
        { "godRaffle",              GodRaffleTable.WriteBinary },
        { "GodRankUp",              GodRankUpReader.WriteBinary },
        { "goods",                  GoodsReader.WriteBinary },
        { "guild_badge",            GuildBadgeReader.WriteBinary },
        { "guild_donate",           GuildDonateReader.WriteBinary },
        { "guild_event",            GuildEventReader.WriteBinary },
        { "guildDonateItem",        GuildItemWealthTable.WriteBinary },
        { "guild_post_power",       GuildPostPowerReader.WriteBinary },
        { "guild",                  GuildTaskTable.WriteBinary },
        { "guildLevel",             GuildlevelTable.WriteBinary },
        { "itemAdvance",            ItemAdvanceReader.WriteBinary },
        { "itemAttr",               ItemAttributeReader.WriteBinary },
        { "item",                   ItemReader.WriteBinary },
        { "labelTable",             LabelTable.WriteBinary },
        { "level",                  LevelReader.WriteBinary },
        { "loadtips",               LoadTipsReader.WriteBinary },
        { "loverTask",              LoveTaskTable.WriteBinary },
        { "loveToken",              LoveToken.WriteBinary },
        { "loverValueConfig",       LoverValueReader.WriteBinary },
        { "raffleLuckyScore",       LuckExChangeTable.WriteBinary },
        { "randomGain",             LuckRewardViewMaterialTable.WriteBinary },
        { "itemGain",               LuckRewardViewTable.WriteBinary },
        { "weddingAct",             MarryActConfigTable.WriteBinary },
        { "taskInfos",              MissionReader.WriteBinary },
        { "ModuleToggle",           ModuleToggleReader.WriteBinary },
        { "monster",                MonsterReader.WriteBinary },
        { "MoodBottleGreetings",    MoodBottleGreetingsReader.WriteBinary },
        { "Musics/music",           MusicTableReader.WriteBinary },
        { "npc",                    NPCReader.WriteBinary },
        { "npcAttr",                NpcAttrReader.WriteBinary },
        { "official",               OfficialReader.WriteBinary },
        { "openModule",             OpenModuleTable.WriteBinary },
        { "other",                  OtherTableReader.WriteBinary },
        { "PetInteractive",         PetInteractiveReader.WriteBinary },
        { "PlatformLoadingTexture", PlatformLoadingTextureReader.WriteBinary },
        { "question",               QuestionReader.WriteBinary },
        { "raffle",                 RandDailyShowGiftTable.WriteBinary },
        { "randomItem",             RandomItemTable.WriteBinary },
        { "consume_rank",           RankMoneyListTable.WriteBinary },
        { "rankupAddTime",          RankUpAddTimeReader.WriteBinary },
        { "relation",               RelationReader.WriteBinary },
        { "relationTags",           RelationTagsReader.WriteBinary },
        { "renew",                  RenewReader.WriteBinary },
        { "roleEffect",             RoleEffectReader.WriteBinary },
        { "RuleDesc",               RuleDescReader.WriteBinary },
        { "scenes",                 SceneReader.WriteBinary },
        { "scoreLimit",             ScoreLimitReader.WriteBinary },
        { "soundeffect",            SoundEffectReader.WriteBinary },
        { "spriteHandy",            SpriteHandyReader.WriteBinary },
        { "petConfig",              SpritePetTable.WriteBinary },
        { "stageinfo",              StageInfoReader.WriteBinary },
        { "stage",                  StageReader.WriteBinary },
        { "strings",                StringTableReader.WriteBinary },
        { "stylelabel",             StyleLabelReader.WriteBinary },
        { "taskicon",               TaskIconTable.WriteBinary },
        { "ThemeActivity",          ThemeActivityTable.WriteBinary },
        { "title",                  TitleReader.WriteBinary },
        { "titleSource",            TitleSourceReader.WriteBinary },
        { "itemSpecial",            TransferTable.WriteBinary },
        { "UserRuleDesc",           UserRuleDescReader.WriteBinary },
        { "usualTask",              UsualTaskTable.WriteBinary },
        { "vipConfigGift",          VIPGiftTable.WriteBinary },
        { "vipConfig",              VIPReader.WriteBinary },
        { "webConfig",              WebConfigReader.WriteBinary },
        { "wedding",                WeddingItemReader.WriteBinary },
        { "zone",                   ZoneReader.WriteBinary },
    };

    public static void ExportAll()
    {
        s_exportedTo = Util.DataPath;
        XmlDataUtility.ms_lanConfig = Language;
        foreach (KeyValuePair<string, Action<string, string>> table in s_tables)
        {
            Export(table.Key, table.Value);
        }
        // Each song's drum chart, Musics/xml/DJ<songId> of a Taiko song (play type 4: song ids 4xxxx).
        string charts = Application.dataPath + "/ResXML/" + Language + "/Musics/xml";
        // A missing chart folder only skips the charts; the tables above are already written.
        if (Directory.Exists(charts))
        {
            // Lists only the files directly in that folder, and each name loses its .xml to form
            // the key: DJ40001.xml becomes Export("Musics/xml/DJ40001", ...), which writes under
            // Table/Musics/xml/.
            foreach (string chart in Directory.GetFiles(charts, "DJ4????.xml"))
            {
                Export("Musics/xml/" + Path.GetFileNameWithoutExtension(chart), TaikoMusicReader.WriteBinary);
            }
        }
    }

    private static void Export(string name, Action<string, string> writeBinary)
    {
        // The sheet starts with a slash because Application.dataPath has none at its end. With
        // Language "cn" and name "Musics/music", the sheet is "/ResXML/cn/Musics/music" and the
        // checked file is dataPath + "/ResXML/cn/Musics/music.xml". The writer gets the path
        // without the extension.
        string sheet = "/ResXML/" + Language + "/" + name;
        if (!File.Exists(Application.dataPath + sheet + ".xml"))
        {
            return;
        }
        // Assumes Util.DataPath ends with a separator. For "Musics/music" this creates
        // .../Table/Musics, so keys with subfolders have a place to write; the call does nothing
        // when the folder already exists.
        Directory.CreateDirectory(Path.GetDirectoryName(Util.DataPath + "Table/" + name));
        try
        {
            writeBinary(Util.DataPath, sheet);
        }
        catch (Exception e)
        {
            // Only the message is logged and the exception is not rethrown, so one broken sheet
            // leaves its table unwritten while the loop in ExportAll goes on to the next.
            DebugerLog.LogError("export " + sheet + ": " + e.Message);
            // Ends the XmlDataUtility that the failed writer left current, if any, before the next
            // table starts.
            if (XmlDataUtility.ms_CurrentXmlDataUtility != null)
            {
                XmlDataUtility.ms_CurrentXmlDataUtility.End();
            }
        }
    }

    /// <summary>
    /// Exports once per data folder, the first time a table's .bin is found missing there.
    /// </summary>
    public static void ExportIfAbsent(string binFile)
    {
        // The first call under DataPath "A/" with a missing file runs ExportAll. Later calls under
        // "A/" never export again, even if that pass left the file unwritten, and after DataPath
        // changes to "B/" one more pass can run. A file that exists never triggers a pass, and
        // binFile is not checked to lie under DataPath.
        if (s_exportedTo != Util.DataPath && !File.Exists(binFile))
        {
            ExportAll();
        }
    }
}
