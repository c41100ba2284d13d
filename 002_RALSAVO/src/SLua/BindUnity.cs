/*
 * Registers a fixed set of UnityEngine wrapper types with one Lua state by calling each wrapper's
 * static reg method in turn. Every call gets the same state pointer. The calls run in the order
 * written.
 */
using System;
namespace SLua
{
	[LuaBinder(0)]
	public class BindUnity
	{
		public BindUnity() {}
		/// <summary>
		/// Bind passes the state pointer to every reg call unchanged, without checking it, and
		/// returns nothing.
		/// </summary>
		public static void Bind(IntPtr l) {
			Lua_UnityEngine_Application.reg(l);
			Lua_UnityEngine_SendMessageOptions.reg(l);
			// Object, Component and Behaviour are registered ahead of the types derived from them,
			// such as Camera, Transform and MonoBehaviour.
			Lua_UnityEngine_Object.reg(l);
			Lua_UnityEngine_Component.reg(l);
			Lua_UnityEngine_Behaviour.reg(l);
			Lua_UnityEngine_Camera.reg(l);
			Lua_UnityEngine_Color.reg(l);
			Lua_UnityEngine_Color32.reg(l);
			Lua_UnityEngine_Debug.reg(l);
			Lua_UnityEngine_GameObject.reg(l);
			Lua_UnityEngine_Screen.reg(l);
			Lua_UnityEngine_Shader.reg(l);
			Lua_UnityEngine_Material.reg(l);
			Lua_UnityEngine_Hash128.reg(l);
			Lua_UnityEngine_LayerMask.reg(l);
			Lua_UnityEngine_Vector3.reg(l);
			Lua_UnityEngine_Quaternion.reg(l);
			Lua_UnityEngine_Mathf.reg(l);
			Lua_UnityEngine_MonoBehaviour.reg(l);
			Lua_UnityEngine_PlayerPrefs.reg(l);
			Lua_UnityEngine_Random.reg(l);
			Lua_UnityEngine_Rect.reg(l);
			Lua_UnityEngine_TextAsset.reg(l);
			Lua_UnityEngine_Texture2D.reg(l);
			Lua_UnityEngine_Time.reg(l);
			Lua_UnityEngine_TrackedReference.reg(l);
			Lua_UnityEngine_Vector2.reg(l);
			Lua_UnityEngine_Vector4.reg(l);
			Lua_UnityEngine_WaitForEndOfFrame.reg(l);
			Lua_UnityEngine_WaitForFixedUpdate.reg(l);
			Lua_UnityEngine_WaitForSeconds.reg(l);
			Lua_UnityEngine_Transform.reg(l);
			Lua_UnityEngine_Motion.reg(l);
			Lua_UnityEngine_AnimationClip.reg(l);
			// These four enum wrappers come just before the Animation and AnimationState wrappers.
			Lua_UnityEngine_PlayMode.reg(l);
			Lua_UnityEngine_AnimationBlendMode.reg(l);
			Lua_UnityEngine_AnimationPlayMode.reg(l);
			Lua_UnityEngine_AnimationCullingType.reg(l);
			Lua_UnityEngine_Animation.reg(l);
			Lua_UnityEngine_AnimationState.reg(l);
			Lua_UnityEngine_WWWForm.reg(l);
			Lua_UnityEngine_Collider.reg(l);
			Lua_UnityEngine_BoxCollider.reg(l);
			Lua_UnityEngine_AudioClip.reg(l);
			// The AudioSource wrapper is the last registration in the list.
			Lua_UnityEngine_AudioSource.reg(l);
		}
	}
}
