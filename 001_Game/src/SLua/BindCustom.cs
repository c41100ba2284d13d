/*
 * Registers a fixed list of game and .NET types with one Lua state by handing the same native
 * state pointer to each generated wrapper's reg method in turn. Once Bind returns, Lua scripts
 * running in that state can reach each listed type.
 */
using System;
using UnityEngine;
using SLua;
using LuaInterface;


namespace SLua {
    [LuaBinder(3)]
	public class BindCustom
	{
		/// <summary>
		/// l is the native Lua state pointer; it must already exist, since every reg call below
		/// writes its type's bindings into it.
		/// </summary>
		public static void Bind(IntPtr l) {
			Lua_DelayDestroy.reg(l);
			Lua_Utility.reg(l);
			Lua_CSTransform.reg(l);
			Lua_RALSAVO_GuideStage.reg(l);
			Lua_ItemBase.reg(l);
			Lua_GenderPolicy.reg(l);
			Lua_GameUtils.reg(l);
			Lua_SLua_LuaCoroutineBehaviour.reg(l);
			Lua_LuaProtoBuff.reg(l);
			Lua_LuaIO.reg(l);
			Lua_MusicTime.reg(l);
			Lua_NetWorkComp.reg(l);
			Lua_LuaNetMessage.reg(l);
			Lua_RespErrorType.reg(l);
			Lua_WaitForLuaResp.reg(l);
			Lua_NetworkManager.reg(l);
			Lua_EffectPosition.reg(l);
			Lua_UISetUITexturePath.reg(l);
			Lua_Follow.reg(l);
			Lua_Mission.reg(l);
			Lua_Story.reg(l);
			Lua_PlayerPrivateInfo.reg(l);
			Lua_PlayerPublicInfo.reg(l);
			Lua_PlayerData.reg(l);
			Lua_PlayType.reg(l);
			Lua_GamePlayMode.reg(l);
			Lua_GamePlayManager.reg(l);
			Lua_FriendManager.reg(l);
			Lua_GameState.reg(l);
			Lua_GameManager.reg(l);
			Lua_LuaObjectMap.reg(l);
			Lua_LuaOutputInterface.reg(l);
			Lua_UIManager.reg(l);
			Lua_BasePanel.reg(l);
			Lua_BaseDialogPanel.reg(l);
			Lua_LuaComponet.reg(l);
			Lua_DialogButtonType.reg(l);
			Lua_ExitMode.reg(l);
			Lua_AUGuideKeyType.reg(l);
			Lua_OSUGuideKeyType.reg(l);
			Lua_NGUIUtil.reg(l);
			// Generic collections get wrappers only for these closed forms: List of int, List of
			// UInt32 and Dictionary from int to string.
			Lua_System_Collections_Generic_List_1_int.reg(l);
			Lua_System_Collections_Generic_List_1_System_UInt32.reg(l);
			Lua_System_Collections_Generic_Dictionary_2_int_string.reg(l);
			Lua_System_String.reg(l);
			Lua_UIRichTextAdvanced.reg(l);
		}
	}
}
