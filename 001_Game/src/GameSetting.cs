/*
 * Holds the game's settings as strings through Util.GetString and Util.SetString: the graphics
 * level, per-type boolean flags, three volumes and a user-rule flag. A value that was never stored
 * falls back to a default. IsOn turns a SettingType into an effective on/off value, using fixed
 * tables for Low, Middle and High and the stored flags for Custom. SetGraphicsLevel, when asked,
 * and the volume setters notify their listener lists through WeakAction.Execute. A graphics level
 * change also switches UIManager between high and low resolution.
 */
using System;
using System.Collections.Generic;

public static class GameSetting
{
    /// <summary>
    /// This is used only while no level is stored. SetDefaultGraphicsLevel changes it in memory and
    /// does not persist it.
    /// </summary>
    static GameSetting.GraphicsLevel mDefaultGraphicsLevel = GameSetting.GraphicsLevel.Low;

    /// <summary>
    /// These strings are the storage keys. Boolean settings need no key constant because they are
    /// stored under their SettingType name.
    /// </summary>
    public static string SETTING_KEY = "GraphicsLevels";
    public static string BGVolumeKey = "BGVolume";
    public static string SEVolumeKey = "SEVolume";
    public static string KeyVolumeKey = "KeyVolume";

    public static float defaultBGVolume = 1;
    public static float defaultSEVolume = 1;
    /// <summary>
    /// Key sounds start at 0.7 when nothing is stored, while background music and sound effects
    /// start at full volume, 1.
    /// </summary>
    public static float defaultKeyVolume = 0.7f;

    /// <summary>
    /// Callers add handlers to these lists. The matching setter passes the new level or volume to
    /// every handler through WeakAction.Execute.
    /// </summary>
    public static List<Action<int>> OnGraphicsLevelChanged = new List<Action<int>>();
    public static List<Action<float>> OnSetBGVolume = new List<Action<float>>();
    public static List<Action<float>> OnSetSEVolume = new List<Action<float>>();
    public static List<Action<float>> OnSetBelroRaSEVolume = new List<Action<float>>();

    public static void SetUserRule()
    {
        Util.SetString("UserRule", "true");
    }

    /// <summary>
    /// An unset value reads as false. Otherwise Convert.ToBoolean parses "true" or "false" in any
    /// letter case, and it throws a FormatException on any other text.
    /// </summary>
    public static bool GetUserRule()
    {
        string value = Util.GetString("UserRule", string.Empty);
        if (string.IsNullOrEmpty(value))
            return false;

        return System.Convert.ToBoolean(value);
    }

    /// <summary>
    /// The current level is written back with bsetting set to true, which re-notifies the listeners
    /// and reapplies the resolution without changing the level.
    /// </summary>
    public static void ResetGraphicsLevel()
    {
        int selectLevel = GetGraphicsLevel();
        SetGraphicsLevel(selectLevel, true);
    }

    /// <summary>
    /// High always counts as high resolution. Custom counts only when its Finger flag is stored
    /// true, so Custom with Setting_Finger stored as "True" gives true. Low, Middle and any other
    /// number give false.
    /// </summary>
    public static bool IsHighResolution()
    {
        int selectLevel = GetGraphicsLevel();
        if ((GameSetting.GraphicsLevel)selectLevel == GraphicsLevel.High)
        {
            return true;
        }
        else if ((GameSetting.GraphicsLevel)selectLevel == GraphicsLevel.Custom)
        {
            if (IsOn_Custom(GameSetting.SettingType.Setting_Finger))
                return true;

            return false;
        }
        return false;
    }

    public static void SetGraphicsLevel(int nLevel, bool bsetting = false)
    {
        // The level is saved first because IsHighResolution, called below, reads the level back
        // from storage.
        Util.SetString(SETTING_KEY, nLevel.ToString());
        if (bsetting)
        {
            // Listeners and the resolution switch run only when bsetting is true. With the default
            // false, the level is saved silently.
            WeakAction.Execute(OnGraphicsLevelChanged, nLevel);

            if (IsHighResolution())
            {
                UIManager.SetHighResolution();
            }
            else
            {
                UIManager.SetLowResolution();
            }
        }
    }

    public static void SetDefaultGraphicsLevel(GameSetting.GraphicsLevel level)
    {
        mDefaultGraphicsLevel = level;
    }

    public static GameSetting.GraphicsLevel GetDefaultGraphicsLevel()
    {
        return mDefaultGraphicsLevel;
    }

    /// <summary>
    /// A stored value is not range-checked. For example, "7" returns 7, and IsOn then falls to its
    /// default case and reports false. Non-numeric text makes Convert.ToInt32 throw.
    /// </summary>
    public static int GetGraphicsLevel()
    {
        string value = Util.GetString(SETTING_KEY, string.Empty);
        if (string.IsNullOrEmpty(value))
            return (int)GetDefaultGraphicsLevel();
        return System.Convert.ToInt32(value);
    }

    public static void SetBooleanSetting(SettingType type, bool value, string userid = "")
    {
        // The key is the enum name, such as "Setting_Bloom", and bool.ToString writes "True" or
        // "False".
        Util.SetString(type.ToString(), value.ToString(), userid);
    }

    public static bool GetBooleanSetting(SettingType type, string userid = "")
    {
        string value = Util.GetString(type.ToString(), userid);
        // An unset value defaults to true only for the six prompt, auto-prepare and chat types
        // listed below. Every other type defaults to false.
        if (string.IsNullOrEmpty(value))
        {
            switch (type)
            {
                case SettingType.Setting_Game_Moneyprompt:      //豆沙解锁金钱不足提示
                case SettingType.Setting_Game_Roomprompt:     //首歌解锁提示
                case SettingType.Setting_Game_Marrypromp:     //结婚界面选择提示
                case SettingType.Setting_Game_demand:            //挑战界面选择提示
                case SettingType.Setting_Game_Autopreparation:    //自动准备开关
                case SettingType.Setting_Game_SeeIsShowChat:        //自动显示聊天 
                    return true;
                default:
                    return false;
            }
        }

        return System.Convert.ToBoolean(value);
    }

    public static bool IsOn(GameSetting.SettingType type)
    {
        // Expression is reported on before the graphics level is read, whatever the level is.
        if (type == SettingType.Setting_Expression)
            return true;


        int selectLevel = GetGraphicsLevel();

        // Stored level numbers outside 0 to 3 reach the default case and report every type as off.
        switch ((GameSetting.GraphicsLevel)selectLevel)
        {
            case GraphicsLevel.Low:
                return IsOn_Low(type);
            case GraphicsLevel.Middle:
                return IsOn_Middle(type);
            case GraphicsLevel.High:
                return IsOn_High(type);
            case GraphicsLevel.Custom:
                return IsOn_Custom(type);
            default:
                return false;
        }
    }

    //游戏界面的ui类型设置
    public static void SetGamePlayUI(SettingType type, bool value)
    {
        // The game-UI, game-speed and in-game wrappers all write to the same store under the enum
        // name with no user id, so they share values with Custom graphics flags of the same type.
        SetBooleanSetting(type, value);
    }

    public static bool IsOn_GamePlayUI(SettingType type)
    {
        return GetBooleanSetting(type);
    }

    //游戏界面的速度类型设置
    public static void SetGamePlaySpeed(SettingType type, bool value)
    {
        SetBooleanSetting(type, value);
    }

    public static bool IsOn_GamePlaySpeed(SettingType type)
    {
        return GetBooleanSetting(type);
    }

    // 游戏层面中角色身上的设置
    public static void SetSettingInGame(SettingType type, bool value)
    {
        SetBooleanSetting(type, value);
    }

    public static bool IsOnInGame(SettingType type)
    {
        return GetBooleanSetting(type);
    }



    /// <summary>
    /// At Low, only Setting_AvatarHideDecoration is on.
    /// </summary>
    public static bool IsOn_Low(GameSetting.SettingType type)
    {
        switch (type)
        {
            case GameSetting.SettingType.Setting_AvatarHideDecoration:
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// At High, every type is on except Setting_AvatarHideDecoration.
    /// </summary>
    public static bool IsOn_High(GameSetting.SettingType type)
    {
        switch (type)
        {
            case GameSetting.SettingType.Setting_AvatarHideDecoration:
                return false;
            default:
                return true;
        }
    }

    public static bool IsOn_Middle(GameSetting.SettingType type)
    {
        // At Middle, DynamicBone, Bloom, Finger and AvatarHideDecoration are on. Sunshafts, Glow
        // and every unlisted type fall through to false.
        switch (type)
        {
            case GameSetting.SettingType.Setting_DynamicBone:
                return true;
            case GameSetting.SettingType.Setting_Bloom:
                return true;
            case GameSetting.SettingType.Setting_Sunshafts:
                return false;
            case GameSetting.SettingType.Setting_Glow:
                return false;
            case GameSetting.SettingType.Setting_Finger:
                return true;
            case GameSetting.SettingType.Setting_AvatarHideDecoration:
                return true;
        }
        return false;
    }

    public static bool IsOn_Custom(GameSetting.SettingType type)
    {
        // Custom uses the user's stored flag for each type, with unset types taking
        // GetBooleanSetting's defaults.
        return GetBooleanSetting(type);
    }

    public static float GetBGVolume()
    {
        // The volume is not clamped when it is read or written. Whatever number was stored comes
        // back, and non-numeric text makes Convert.ToSingle throw.
        string value = Util.GetString(BGVolumeKey, string.Empty);
        if (string.IsNullOrEmpty(value))
            return defaultBGVolume;

        return System.Convert.ToSingle(value);
    }

    public static void SetBGVolume(float volume)
    {
        Util.SetString(BGVolumeKey, volume.ToString());
        WeakAction.Execute(OnSetBGVolume, volume);
    }

    public static float GetSEVolume()
    {
        string value = Util.GetString(SEVolumeKey, string.Empty);
        if (string.IsNullOrEmpty(value))
            return defaultSEVolume;

        return System.Convert.ToSingle(value);
    }

    public static void SetSEVolume(float volume)
    {
        // The value is saved before listeners run, so a listener reading GetSEVolume sees the new
        // value.
        Util.SetString(SEVolumeKey, volume.ToString());
        WeakAction.Execute(OnSetSEVolume, volume);
        // NGUI's UI sound volume is then copied from AudioManager's SoundEffectVolume rather than
        // taken from the volume argument.
        NGUITools.soundVolume = SingletonMonoBehaviour<AudioManager>.instance.SoundEffectVolume;
    }

    public static float GetBelroRaSEVolume()
    {
        // This volume is stored under the KeyVolume key and defaults to 0.7.
        string value = Util.GetString(KeyVolumeKey, string.Empty);
        if (string.IsNullOrEmpty(value))
            return defaultKeyVolume;

        return System.Convert.ToSingle(value);
    }

    public static void SetBelroRaSEVolume(float volume)
    {
        Util.SetString(KeyVolumeKey, volume.ToString());
        WeakAction.Execute(OnSetBelroRaSEVolume, volume);
    }

    /// <summary>
    /// The aliases share values with the first four members. For example, Recommended equals Custom
    /// (3), so a stored "3" selects the Custom rules.
    /// </summary>
    public enum GraphicsLevel
    {
        Low = 0,
        Middle = 1,
        High = 2,
        Custom = 3,
        // Names of the levels on the new settings panel, in the same order.
        Smoothly = Low,
        Best = Middle,
        Recommended = Custom
    }

    /// <summary>
    /// The Begin and End members bracket groups of types. Storage uses each member's name, not its
    /// number, so renaming a member orphans any saved value.
    /// </summary>
    public enum SettingType
    {
        Setting_Avatar_Begin = 0,
        Setting_Expression = 1,     //托尼后(包括托尼)不启用菜单中的表情设置 EC-313
        Setting_DynamicBone = 2,
        Setting_Finger = 3,
        Setting_AvatarShadow = 4,
        Setting_AvatarHideDecoration = 5,
        Setting_Avatar_End = 6,
        Setting_Camera_Begin = 7,
        Setting_Bloom = 8,
        Setting_Glow = 9,
        Setting_Sunshafts = 10,
        Setting_Camera_End = 11,
        Setting_Graphic_Begin = 12,
        Setting_Mirror = 13,
        Setting_Graphic_End = 14,
        Setting_GamePlay_UI_AU = 15,//游戏ui
        Setting_GamePlay_UI_Taiko = 16,//游戏ui
        Setting_GamePlay_Speed_OSU = 17,//游戏速度
        Setting_GamePlay_Speed_Taiko = 18,//游戏速度
        Setting_Game_Begin = 19,//游戏界面里的机器
        Setting_Game_Scene = 20,//场景
        Setting_Game_Player = 21,//人物
        Setting_Game_Camera = 22,//镜头
        Setting_Game_Effect = 23,//特效
        Setting_Game_Moneyprompt = 24,//豆沙解锁金钱不足提示
        Setting_Game_Roomprompt = 25,//首歌解锁提示
        Setting_Game_Marrypromp = 26,//结婚界面选择提示
        Setting_Game_demand = 27,//挑战界面选择提示
        Setting_Game_Autopreparation = 28,//自动准备开关
        Setting_Game_SeeIsShowChat = 29,//自动显示聊天 
        Setting_Game_End = 30,
        Setting_Pokedex_OpenTime = 31, //寸志开启时间20160823
    }
}
