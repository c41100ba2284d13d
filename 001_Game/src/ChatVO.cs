/*
 * Holds one chat message: who sent it and to whom, its channel, its time and a packed style, plus
 * derived flags that classify it and a JSON round-trip for storage. Each new instance gets the
 * current server time and an id from a process-wide counter. The style setter unpacks the skin id
 * through GetChatSkinAndOptData. GetJson and FormatJson write and read the same six keys, and
 * subclasses extend them.
 */
using System;
using LitJson;
using RALSAVO;

public class ChatVO
{
	public static readonly int ShowTimeRate = 60;

	/// <summary>
	/// A static counter shared by all instances. getChatId increments it before returning, so the
	/// first id is 1.
	/// </summary>
	private static int totalId;

	public bool isHistroy;

	public RALSAVO.ChatType chatType;

	public uint hornCardItemId;

	public bool showInSystem;

	public bool showInHorn;

	private int mTimestamp;

	/// <summary>
	/// Only the timestamp setter writes this, together with mTimestamp, which keeps the two in
	/// step.
	/// </summary>
	private DateTime mTime;

	public string message;

	/// <summary>
	/// The local ChatType, separate from the chatType field. isSystem and isTV read this one, and
	/// the other flags read chatType.
	/// </summary>
	public ChatType type;

	public int VipLevel;

	public string RolePhoto;

	public PicInfo RolePicInfo;

	public Gender RoleGender;

	public string ZoneName;

	public int zoneId = -1;

	public long RoleId;

	public RALSAVO.RoleType roleType;

	public long DestId;

	public RALSAVO.RoleType destRoleType;

	public int DestVipLevel;

	public string DestRoleName;

	public string RoleName;

	public int destRoleNameColor;

	public int RoleNameColor;

	private int mSkinId;

	private int mStyle;

	private int mChatId;

	public bool readed = true;

	private bool mSerialized;

	public ChatVO()
	{
		// Goes through the setter, so mTime is filled too.
		timestamp = Singleton<TimeManager>.instance.GetServerSeconds();
		mChatId = getChatId();
	}

	public int timestamp
	{
		get
		{
			return mTimestamp;
		}
		set
		{
			mTimestamp = value;
			mTime = DateTimeUtils.UnixTimestampToDateTime(mTimestamp);
		}
	}

	public ChatFilter chatFilter
	{
		get
		{
			// The first match wins, so a System type beats any channel. A small speaker returns
			// SmallSpeaker before isSpeaker is checked. Unmatched channels such as guild or city
			// fall back to System.
			if (isSystem)
			{
				return ChatFilter.System;
			}
			if (isPrivate)
			{
				return ChatFilter.Private;
			}
			if (isCurrent)
			{
				return ChatFilter.Current;
			}
			if (isSmallSpeaker)
			{
				return ChatFilter.SmallSpeaker;
			}
			if (isSpeaker)
			{
				return ChatFilter.Horn;
			}
			return ChatFilter.System;
		}
	}

	public DateTime time => mTime;

	public bool RoleIsTipOff => roleType == RALSAVO.RoleType.TYPE_NO_SPEEK;

	public bool RoleIsTV => roleType == RALSAVO.RoleType.RoleType_TV;

	public bool RoleIsGM => roleType == RALSAVO.RoleType.RoleType_GM;

	public bool DestRoleIsTipOff => destRoleType == RALSAVO.RoleType.TYPE_NO_SPEEK;

	public bool DestRoleIsTV => destRoleType == RALSAVO.RoleType.RoleType_TV;

	public bool DestRoleIsGM => destRoleType == RALSAVO.RoleType.RoleType_GM;

	public bool Serialized
	{
		get
		{
			return mSerialized;
		}
		set
		{
			mSerialized = value;
		}
	}

	public int style
	{
		get
		{
			return mStyle;
		}
		set
		{
			// Only the skin id is kept, and the unpacked option data is thrown away.
			GetChatSkinAndOptData(value, out var _, out mSkinId);
			mStyle = value;
		}
	}

	public int SkinId => mSkinId;

	public static void GetChatSkinAndOptData(int style, out ChatOptDataType optData, out int skinId)
	{
		// The low 8 bits are the skin and the next 8 are the option data; higher bits are ignored.
		// For example, 0x0305 gives skin 5 and option 3.
		skinId = style & 0xFF;
		optData = (ChatOptDataType)((style & 0xFF00) >> 8);
	}

	public static int GetChatStyle(ChatOptDataType optData, int skinId)
	{
		// The inverse of GetChatSkinAndOptData, with each part masked to 8 bits. Option 3 and skin
		// 5 give 0x0305 (773), and skin 0x105 would store only 5.
		int num = (((int)optData & 0xFF) << 8) | (skinId & 0xFF);
		return num;
	}

	public int ChatId => mChatId;

	public bool isSelf
	{
		get
		{
			if (RoleId == SingletonMonoBehaviour<RoleManager>.instance.RoleId)
			{
				return true;
			}
			return false;
		}
	}

	public bool isCurrent => chatType == RALSAVO.ChatType.CHT_CURRENT;

	public bool isPrivate => chatType == RALSAVO.ChatType.CHT_PRIVATE;

	public bool isGuild => chatType == RALSAVO.ChatType.CHT_GUILD;

	public bool isBigSpeaker => chatType == RALSAVO.ChatType.CHT_AUTO_NOTICE;

	public bool isSmallSpeaker => chatType == RALSAVO.ChatType.CHT_SMALL_NOTICE;

	public bool isLoverBigSpeaker => chatType == RALSAVO.ChatType.CHT_LOVER_AUTO_NOTICE;

	public bool isLoverSmallSpeaker => chatType == RALSAVO.ChatType.CHT_LOVER_SMALL_NOTICE;

	public bool isLoverSpeaker
	{
		get
		{
			if (!isLoverBigSpeaker)
			{
				return isLoverSmallSpeaker;
			}
			return true;
		}
	}

	public bool isUSpeaker => chatType == RALSAVO.ChatType.CHT_U_NOTICE;

	public bool isSpeaker
	{
		get
		{
			if (isSmallSpeaker || isBigSpeaker || isUSpeaker)
			{
				return true;
			}
			return isLoverSpeaker;
		}
	}

	public bool isSystem => type == ChatType.System;

	public bool isTV => type == ChatType.TV;

	public bool IsCity => chatType == RALSAVO.ChatType.CHT_CITY;

	public virtual JsonData GetJson()
	{
		// Every value is stored as a string, and bools become "True" or "False", which bool.Parse
		// reads back.
		return new JsonData
		{
			["style"] = style.ToString(),
			["timestamp"] = timestamp.ToString(),
			["message"] = message,
			["RoleId"] = RoleId.ToString(),
			["DestId"] = DestId.ToString(),
			["readed"] = readed.ToString()
		};
	}

	public virtual void FormatJson(JsonData json)
	{
		// Assigning through the style and timestamp setters also recomputes SkinId and time.
		// Fields not in the JSON keep their defaults.
		style = int.Parse(json["style"].ToString());
		timestamp = int.Parse(json["timestamp"].ToString());
		message = json["message"].ToString();
		RoleId = long.Parse(json["RoleId"].ToString());
		DestId = long.Parse(json["DestId"].ToString());
		readed = bool.Parse(json["readed"].ToString());
	}

	private static int getChatId()
	{
		totalId++;
		return totalId;
	}
}
