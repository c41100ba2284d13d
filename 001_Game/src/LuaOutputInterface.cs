/*
 * Gives Lua scripts one static entry point into the game's C# systems: characters, avatars,
 * animation, camera, audio, story, dialogs, comics, tutorial guides, missions and rewards. Most
 * members look up a singleton manager or proxy and forward the call. Calls that take a GameObject
 * usually return early, or return a default such as null or Vector3.zero, when the object or the
 * component they need is missing. Tear-down calls often check hasInstance first, while create and
 * load calls use the instance directly. Work that must span frames, such as the fixup request,
 * reward views and dynamic-bone toggling, runs as a coroutine on CoroutineProvider.
 */
using System;
using System.Collections;
using UnityEngine;
using LitJson;
using SLua;
using System.Collections.Generic;
using RALSAVO;
using sdolib;


/// <summary>
/// SLua's CustomLuaClass attribute marks the class for Lua binding generation, so the public
/// members below are what scripts can call.
/// </summary>
[CustomLuaClass]
public class LuaOutputInterface {


	public static int GetSeverTime() {
		// Returns TimeManager's server clock in seconds, unchanged.
		return Singleton<TimeManager>.instance.GetServerSeconds();
	}

	public static int GetCreateRoleTime() {
		// Does no null checks, so RoleManager's player data and its nested public info must
		// already be loaded.
		return (int)SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.publicInfo.nRoleCreateTime;
	}

	public static bool InGame {
		get { return true; }
	}

	/// <summary>
	/// Uses Unity's overloaded == for Object, so a destroyed object also counts as null, which a
	/// plain reference test from Lua would not catch.
	/// </summary>
	public static bool IsNull(UnityEngine.Object obj) {
		return obj == null;
	}

    public static void onEffectEnd(int nIndex) {
        // Checks the instance first, so when no EffectManager exists this call does nothing.
        if(SingletonMonoBehaviour<EffectManager>.instance != null)
            SingletonMonoBehaviour<EffectManager>.instance.OnEffectEnd(nIndex);
    }

	public static void MissionExitRoom() {
		SingletonBehaviour<GameManager>.instance.PreState ();
	}

	public static GameObject CreateMonster(int id, GameObject root) {
		// Resolves the "Entity" layer by name. Unity returns -1 from NameToLayer if that layer is
		// not defined.
		return CreateMonster (id, root, LayerMask.NameToLayer ("Entity"));
	}

	public static GameObject CreateMonster(int id, GameObject root, int layer) {
		// Passes null through when EntityManager could not build the monster; otherwise returns
		// the monster's GameObject.
		Monster ret = SingletonBehaviour<EntityManager>.instance.CreateMonster (id, layer, root);
		if (ret == null) {
			return null;
		}
		return ret.gameObject;
	}

	public static GameObject CreateMyPlayer(GameObject root, bool hasSpecialIdle) {
		return CreateMyPlayer (root, LayerMask.NameToLayer ("Entity"), hasSpecialIdle);
	}

	/// <summary>
	/// Returns null if the local player data, its public info or the spawned player is missing.
	/// Otherwise it dresses the player in one of two avatar sets: the AvatarStyleProxy trial list
	/// lastGradeAvatars when it holds entries, else the saved publicInfo.avatarList.
	/// </summary>
	public static GameObject CreateMyPlayer(GameObject root, int layer, bool hasSpecialIdle) {
		if (SingletonMonoBehaviour<RoleManager>.instance.myPlayerData == null) {
			return null;
		}
		PlayerPublicInfo publicInfo = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo;
		if (publicInfo == null) {
			return null;
		}
		// A trial list with entries wins. For example, trial items with nItemID 101 and 205 become
		// the uint list [101, 205] passed to Wear, and the saved avatar list is ignored.
		if (Singleton<AvatarStyleProxy>.instance.lastGradeAvatars != null && Singleton<AvatarStyleProxy>.instance.lastGradeAvatars.Count > 0) {
			// 如果有段位装扮试穿，使用试穿数据
			GameObject go = CreatePlayer (root, publicInfo.Gender, layer, hasSpecialIdle);
			if(go!=null){
				//avatarItem 装配界面设置
				List<uint> avatarIDList = new List<uint>();
				// Copies only the item IDs, cast to uint, because Wear takes IDs rather than
				// AvatarItem records.
				for(int i=0; i< Singleton<AvatarStyleProxy>.instance.lastGradeAvatars.Count; i++){
					avatarIDList.Add((uint)Singleton<AvatarStyleProxy>.instance.lastGradeAvatars[i].nItemID);
				}
				Wear(go, avatarIDList);
				return go;
			}
		} else {
			GameObject go = CreatePlayer (root, publicInfo.Gender, layer, hasSpecialIdle);
			if (go != null) {
				Wear (go, publicInfo.avatarList);
				return go;
			}
		}

		return null;
	}

	public static GameObject CreateMyDancer(GameObject root) {
		return CreateMyDancer (root, LayerMask.NameToLayer ("Entity"));
	}
	/// <summary>
	/// Works like CreateMyPlayer but builds the player through the DanceCharacterControl variant of
	/// EntityManager.CreatePlayer. It sets InGame on the player and skips the special-idle setup.
	/// </summary>
	public static GameObject CreateMyDancer(GameObject root, int layer) {
		if (SingletonMonoBehaviour<RoleManager>.instance.myPlayerData == null) {
			return null;
		}
		PlayerPublicInfo publicInfo = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo;
		if (publicInfo == null) {
			return null;
		}
		Player player = SingletonBehaviour<EntityManager>.instance.CreatePlayer<DanceCharacterControl> (publicInfo.Gender, layer, root);
		// Also rejects a player whose gameObject is already null before it is touched further.
		if (player == null || player.gameObject == null) {
			return null;
		}
		// Sets InGame before the avatar is worn, so the flag is in place when Wear runs.
		player.InGame = true;
		GameObject go = player.gameObject;
		if (Singleton<AvatarStyleProxy>.instance.lastGradeAvatars != null && Singleton<AvatarStyleProxy>.instance.lastGradeAvatars.Count > 0) {
			// 如果有段位装扮试穿，使用试穿数据
			List<uint> avatarIDList = new List<uint>();
			for (int i = 0; i < Singleton<AvatarStyleProxy>.instance.lastGradeAvatars.Count; i++) {
				avatarIDList.Add((uint)Singleton<AvatarStyleProxy>.instance.lastGradeAvatars[i].nItemID);
			}
			Wear (go, avatarIDList);
		} else {
			Wear (go, publicInfo.avatarList);
		}

		return go;
	}

	/// <summary>
	/// Dresses the new player only from the trial list lastGradeAvatars and ignores the saved
	/// avatar list.
	/// </summary>
	public static GameObject CreatePlayerAvatarStyle(GameObject root, int layer, bool hasSpecialIdle) {
		if (SingletonMonoBehaviour<RoleManager>.instance.myPlayerData == null) {
			return null;
		}
		PlayerPublicInfo publicInfo = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo;
		if (publicInfo == null) {
			return null;
		}
		GameObject go = CreatePlayer (root, publicInfo.Gender, layer, hasSpecialIdle);
		// A null trial list makes the method return null. An empty list still returns the object,
		// and Wear receives an empty ID list.
		if(go!=null && Singleton<AvatarStyleProxy>.instance.lastGradeAvatars != null){
			//avatarItem 装配界面设置
			List<uint> avatarIDList = new List<uint>();
			foreach(AvatarItem item in Singleton<AvatarStyleProxy>.instance.lastGradeAvatars){
				avatarIDList.Add((uint)item.nItemID);
			}
			Wear(go, avatarIDList);
			return go;
		}
		return null;
	}

	/// <summary>
	/// Expects the created player to carry an AvatarCharacterControl, because the special-idle flag
	/// is set on that component without a null check.
	/// </summary>
	public static GameObject CreatePlayer(GameObject root, uint gender, int layer, bool hasSpecialIdle) {
		Player player = SingletonBehaviour<EntityManager>.instance.CreatePlayer (gender, layer, root);
		if (player != null) {
			AvatarCharacterControl acc = player.GetComponent<AvatarCharacterControl> ();
			acc.HaveSpecialIdle = hasSpecialIdle;
			return player.gameObject;
		}

		return null;
	}


	/// <summary>
	/// Spawns a stage player from one entry of the current match's playerInfos. It returns null
	/// when the game info or the array is missing, or when index is past the end; for example, with
	/// 2 entries, index 2 returns null.
	/// </summary>
	public static GameObject CreateDancePlayer(int index) {
		if (SingletonMonoBehaviour<GamePlayManager>.instance.mGameInfo == null) {
			return null;
		}
		if (SingletonMonoBehaviour<GamePlayManager>.instance.mGameInfo.playerInfos == null) {
			return null;
		}
		if (SingletonMonoBehaviour<GamePlayManager>.instance.mGameInfo.playerInfos.Length <= index) {
			return null;
		}
		PlayerPublicInfo userData = SingletonMonoBehaviour<GamePlayManager>.instance.mGameInfo.playerInfos [index];
		Player player = SingletonMonoBehaviour<StageManager>.instance.CreatePlayer (userData);

		return player.gameObject;
	}

	public static void SetActorHasSpecialIdle(GameObject go, bool hasSpecialIdle) {
		if (go == null) {
			return;
		}
		// Sets the flag on any Actor, not only on players created by CreatePlayer.
		Actor actor = go.GetComponent<Actor> ();
		if (actor == null) {
			return;
		}
		actor.HaveSpecialIdle = hasSpecialIdle;
	}

	public static void RemoveEntity(GameObject go) {
		SingletonBehaviour<EntityManager>.instance.RemoveEntity (go);
    }

    public static void Wear(GameObject go, uint[] avatars) {
        // Copies the array into a new List so that one overload holds all the null and component
        // checks.
        Wear(go, new List<uint>(avatars));
    }

    /// <summary>
    /// Does nothing when the object is null or has no Actor component; otherwise the Actor applies
    /// the whole ID list.
    /// </summary>
    public static void Wear(GameObject go, List<uint> avatars) {
		if (go == null){
			return;
		}
		Actor actor = go.GetComponent<Actor> ();
		if (actor == null) {
			return;
		}
		actor.Wear (avatars);
	}

	public static Transform GetBone(GameObject go, string boneName) {
		if (go == null) {
			return null;
		}
		// Looks for the Entity base component, so monsters as well as players can answer bone
		// lookups.
		Entity entity = go.GetComponent<Entity> ();
		if (entity == null) {
			return null;
		}
		return entity.GetBone (boneName);
	}

	public static void SetShadow(GameObject go) {
		if (go == null) {
			return;
		}
		Player player = go.GetComponent<Player> ();
		if (player == null) {
			return;
		}
		// Assigns Actor.DefaultShadowType before calling ResetShadow, so the reset runs with the
		// default type set.
		player.shadowType = Actor.DefaultShadowType;
		player.ResetShadow ();
	}

	public static void ShowHalo(GameObject go, bool bVisible) {
		if (go == null) {
			return;
		}
		Player player = go.GetComponent<Player> ();
		if (player == null) {
			return;
		}
		player.ShowHalo (bVisible);
	}
	
	public static void PlayParticle(GameObject go, bool loop) {
		// The loop flag alone picks between ParticleAndAnimation.PlayLoop and PlayOnce for the
		// same object.
		if (loop) {
			ParticleAndAnimation.PlayLoop(go);
		} else {
			ParticleAndAnimation.PlayOnce(go);
		}
	}

	public static void ShowAskForFriend(int levelId, Action<int> resultAction)
	{
		SingletonMonoBehaviour<FriendManager>.instance.ShowAskForFriend (levelId, resultAction);
		// Marks that the mission panel must be restored once the friend prompt closes.
		Singleton<MissionProxy>.instance.isNeedRestorePanel = true;
	}


	public static void TakeOverMusicBox(bool bTake) {
		// Skips the call when no MusicBoxManager instance exists.
		if (SingletonMonoBehaviour<MusicBoxManager>.hasInstance ()) {
			SingletonMonoBehaviour<MusicBoxManager>.instance.TakeOverControl (bTake);
		}
	}

	public static void PlayBG(string bgName, bool loop){
		SingletonMonoBehaviour<AudioManager>.instance.PlayBG (bgName, loop);
	}
	
	public static void PlayOtherBG(string bgName, bool loop) {
		SingletonMonoBehaviour<AudioManager>.instance.PlayOtherBG(bgName, loop);
	}
	
	public static int PlaySoundEffect(string audioName, Action<float> OnLoadedSoundEffect) {
		// Returns the constant 1 after requesting playback; the number does not come from
		// AudioManager.
		SingletonMonoBehaviour<AudioManager>.instance.PlayCommonSoundEffect (audioName, true, OnLoadedSoundEffect);
		return 1;
	}

	public static int PlaySoundEffect(string audioName) {
		SingletonMonoBehaviour<AudioManager>.instance.PlayCommonSoundEffect (audioName);
		return 1;
	}

	public static void StopSoundEffect(int nIndex) {
		SingletonMonoBehaviour<AudioManager>.instance.StopSoundEffect(nIndex);
	}

	public static void ShowPlayerListPanel() {
		Singleton<PlayerListProxy>.instance.Show ();
	}

	public static void PlayDanceIdle(GameObject go) {
		if (go == null) {
			return;
		}
		Player player = go.GetComponent<Player> ();
		if (player == null) {
			return;
		}
		// The Player check only confirms the object is a player; the dance control is then fetched
		// through CharacterControl.Get.
		CharacterControl.Get<DanceCharacterControl> (player.gameObject).PlayDanceIdle ();
	}

	/// <summary>
	/// Actors are shown through ShowBody and layerName is ignored. Other objects are moved to the
	/// layer named by layerName instead.
	/// </summary>
	public static void ShowEntity(GameObject go, string layerName) {
		if (go == null) {
			return;
		}
		Actor actor = go.GetComponent<Actor> ();
		if (actor != null) {
			actor.ShowBody ();
		} else {
			CSTransform.SetLayer (go, LayerMask.NameToLayer (layerName));
		}

	}

	/// <summary>
	/// Mirrors ShowEntity: Actors use HideBody, and other objects are moved to the caller's layer.
	/// </summary>
	public static void HideEntity(GameObject go, string layerName) {
		if (go == null) {
			return;
		}
		Actor actor = go.GetComponent<Actor> ();
		if (actor != null) {
			actor.HideBody ();
		} else {
			CSTransform.SetLayer (go, LayerMask.NameToLayer (layerName));
		}
	}

	/// <summary>
	/// Unlike ShowEntity, this has no layer fallback, so an object without an Actor is left
	/// unchanged.
	/// </summary>
	public static void ShowActor(GameObject go) {
		if (go == null) {
			return;
		}
		Actor actor = go.GetComponent<Actor> ();
		if (actor != null) {
			actor.ShowBody ();
		}
	}

	public static void HideActor(GameObject go) {
		if (go == null) {
			return;
		}
		Actor actor = go.GetComponent<Actor> ();
		if (actor != null) {
			actor.HideBody ();
		}
	}

	public static void SetGameObjectLayer(GameObject go, string layerName) {
		if (go == null) {
			return;
		}
		// Hands the transform rather than the GameObject to CSTransform.SetLayer, unlike
		// ShowEntity and HideEntity.
		CSTransform.SetLayer (go.transform, LayerMask.NameToLayer (layerName));
	}

	/// <summary>
	/// Loads the clip for id under the actor's own gender, so the same id can resolve to different
	/// clips for different genders.
	/// </summary>
	public static void LoadActorAnimation(GameObject go, int id){
		if (go == null) {
			return;
		}
		Actor actor = go.GetComponent<Actor> ();
		if (actor == null) {
			return;
		}
		SingletonMonoBehaviour<AnimationManager>.instance.LoadActorAnimationClip (id, actor.mGender);
	}

	/// <summary>
	/// Takes gender as an int and casts it to uint. Pass the value GetGender returned for the actor
	/// that loaded the clip, so the same id and gender pair is removed.
	/// </summary>
	public static void RemoveActorAnimation(int id, int gender){
		if(SingletonMonoBehaviour<AnimationManager>.hasInstance()){
			SingletonMonoBehaviour<AnimationManager>.instance.RemoveActorAnimation(id, (uint)gender);
		}
	}

	/// <summary>
	/// Reads the clip from the Actor itself, not from AnimationManager, and returns null when the
	/// object or the Actor is missing.
	/// </summary>
	public static AnimationClip GetActorAnimation(GameObject go, int id) {
		if (go == null) {
			return null;
		}
		Actor actor = go.GetComponent<Actor> ();
		if (actor == null) {
			return null;
		}
		return actor.GetActorAnimationClipBy (id);
	}

	/// <summary>
	/// AddDance queues a dance id and LoadDances then loads the queued set, so the add calls come
	/// first.
	/// </summary>
	public static void AddDance(int id) {
		SingletonMonoBehaviour<AnimationManager>.instance.AddDance (id);
	}

	public static void LoadDances() {
		SingletonMonoBehaviour<AnimationManager>.instance.LoadDances ();
	}

	public static void RemoveAllDances(){
		if(SingletonMonoBehaviour<AnimationManager>.hasInstance()){
			SingletonMonoBehaviour<AnimationManager>.instance.RemoveAllDances();
		}
	}

	/// <summary>
	/// Face clips follow the same id-and-gender keying as actor clips.
	/// </summary>
	public static void LoadFaceAnimation(GameObject go, int id){
		if (go == null) {
			return;
		}
		Actor actor = go.GetComponent<Actor> ();
		if (actor == null) {
			return;
		}
		SingletonMonoBehaviour<AnimationManager>.instance.LoadFaceAnimationClip (id, actor.mGender);
	}

	public static void RemoveFaceAnimation(int id, int gender){
		if(SingletonMonoBehaviour<AnimationManager>.hasInstance()){
			SingletonMonoBehaviour<AnimationManager>.instance.RemoveFaceAnimation(id, (uint)gender);
		}
	}

	public static AnimationClip GetFaceAnimation(GameObject go, int id) {
		if (go == null) {
			return null;
		}
		Actor actor = go.GetComponent<Actor> ();
		if (actor == null) {
			return null;
		}
		return actor.GetFaceAnimationClipBy (id);
	}

	/// <summary>
	/// Non-actor clips are keyed only by name, with no gender.
	/// </summary>
	public static void LoadOtherAnimation(string name) {
		SingletonMonoBehaviour<AnimationManager>.instance.LoadOtherAnimationClip (name);
	}

	public static void RemoveOtherAnimation(string name){
		if(SingletonMonoBehaviour<AnimationManager>.hasInstance()){
			SingletonMonoBehaviour<AnimationManager>.instance.RemoveOtherAnimation(name);
		}
	}

	public static AnimationClip GetOtherAnimation(string name) {
		return SingletonMonoBehaviour<AnimationManager>.instance.GetOtherAnimationClip (name);
	}

	public static GameObject GetMainCameraObject() {
		return SingletonBehaviour<CameraManager>.instance.CameraGo;
	}

	public static void LoadCameraAnimation(string name) {
		SingletonMonoBehaviour<AnimationManager>.instance.LoadCameraAnimationClip (name);
	}

	public static AnimationClip GetCameraAnimation(string name) {
		return SingletonMonoBehaviour<AnimationManager>.instance.GetCameraAnimationClip (name);
	}

    /// <summary>
    /// Removes the clip from the camera object's own Animation component as well as from
    /// AnimationManager. A null go skips the first step but still clears the cached clip.
    /// </summary>
    public static void RemoveCameraAnimation(GameObject go, string name) {
        if (go != null) {
            var anim = go.GetComponent<Animation>();
            if (anim != null) {
                anim.RemoveClip(name);
            }
        }

        if(SingletonMonoBehaviour<AnimationManager>.hasInstance()){
			SingletonMonoBehaviour<AnimationManager>.instance.RemoveCameraAnimation(name);
		}
    }

	public static string GetMonsterName(int id){
		// Returns "Unknown" when MonsterReader has no row for the id.
		MonsterReader.TInfo monster = Singleton<MonsterReader>.instance.GetItem (new MonsterReader.TKey (id));
		if (monster == null) {
			return "Unknown";
		}
		return monster.name;
	}

	public static string GetActorName(int id) {
		return SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.Nick;
	}

	public static string GetMyName() {
		return SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.Nick;
	}

	public static int GetMyGender() {
		return (int)SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.Gender;
	}

	public static long GetMyRoleId(){
		return SingletonMonoBehaviour<RoleManager>.instance.RoleId;
	}

	/// <summary>
	/// Returns GenderPolicy.COMMON when there is no object or Actor, otherwise the actor's mGender
	/// as an int.
	/// </summary>
	public static int GetGender(GameObject player) {
		if (player == null) {
			return (int)GenderPolicy.COMMON;
		}
		Actor actor = player.GetComponent<Actor> ();
		if (actor == null) {
			return (int)GenderPolicy.COMMON;
		}
		return (int)actor.mGender;
	}

	/// <summary>
	/// Builds an attached object from a name; the overload below takes an existing GameObject. Both
	/// place it by position, rotation and uniform scale under nodename of root.
	/// </summary>
	public static GameObject SpawnAttachObjectByName(string name, Vector3 pos, Vector3 rot, float scale, GameObject root, string nodename) {
		return SingletonBehaviour<EntityManager>.instance.CreateAttachObject (name, pos, rot, scale, root, nodename);
	}

	public static GameObject SpawnAttachObjectByObject(string objName, GameObject obj, Vector3 pos, Vector3 rot, float scale, GameObject root, string nodename) {
		return SingletonBehaviour<EntityManager>.instance.CreateAttachObject (objName, obj, pos, rot, scale, root, nodename);
	}

	public static void DestroyAttachObject(string name, GameObject root, string nodename) {
		SingletonBehaviour<EntityManager>.instance.DestroyAttachObject (name, root, nodename);
	}

	public static void DestroyObject(GameObject go) {
		if (go == null) {
			return;
		}
		// Unity's Object.Destroy is deferred until after the current frame, so the object still
		// exists for the rest of this frame.
		UnityEngine.Object.Destroy (go);
	}

	public static GameObject GetGameScene() {
		return SingletonMonoBehaviour<RalsavoSceneManager>.instance.GetGameScene();
	}

	/// <summary>
	/// Background-loads a story scene by id; LoadStoryScene then builds the scene under root with
	/// the given camera.
	/// </summary>
	public static void BGLoadStoryScene(int id) {
		SingletonMonoBehaviour<RalsavoSceneManager>.instance.BGLoadStoryScene (id);
	}

	
	public static GameObject LoadStoryScene(GameObject root, Camera camera) {
		return SingletonMonoBehaviour<RalsavoSceneManager>.instance.LoadStoryScene (root, camera);
	}

	public static void StoryFadeIn(Action ending) {
		SingletonMonoBehaviour<StoryManager>.instance.FadeIn (ending);
	}

	public static void StoryFadeOut(Action ending) {
		SingletonMonoBehaviour<StoryManager>.instance.FadeOut (ending);
	}

	/// <summary>
	/// Returns Vector3.zero for a null object, which a caller cannot tell apart from an object
	/// sitting at the origin.
	/// </summary>
	public static Vector3 getPos(GameObject player) {
		if (player == null) {
			return Vector3.zero;
		}
		return player.transform.position;
	}

	public static void setPos(GameObject player, Vector3 pos) {
		if (player == null) {
			return;
		}
		CSTransform.SetXYZ (player.transform, pos);
	}

	public static void ResetRotate(GameObject player) {
		if (player == null) {
			return;
		}
		// Sets the world rotation to identity, not the local rotation.
		player.transform.rotation = Quaternion.identity;
	}

	public static string GetTypeName(System.Object obj){
		if (obj == null) {
			return "null";
		}
		// Returns the string "null" for a null reference; otherwise returns Type.ToString, which
		// is the namespace-qualified type name.
		return obj.GetType().ToString();
	}

	public static void PlayAnimation(GameObject go, string animName, int layer) {
		if (go == null) {
			return;
		}
		Animation anim = go.GetComponent<Animation> ();
		if (anim != null) {
			// Changes the layer only when a state with that name exists; Play is called either
			// way.
			AnimationState state = anim[animName];
			if(state != null)
			{
				state.layer = layer;
			}
			anim.Play(animName);
		}
	}

	public static void CrossFadeAnimation(GameObject go, string animName, int layer, int playMode, float fadeLength) {
		if (go == null) {
			return;
		}
		Animation anim = go.GetComponent<Animation> ();
		if (anim != null) {
			AnimationState state = anim[animName];
			if(state != null)
			{
				state.layer = layer;
			}
			// Casts playMode to Unity's PlayMode, so 0 is StopSameLayer and 4 is StopAll.
			anim.CrossFade(animName, fadeLength, (PlayMode)playMode);
		}
	}

	public static void StopAnimation(GameObject go, string animName) {
		if (go == null) {
			return;
		}
		Animation anim = go.GetComponent<Animation> ();
		if (anim != null) {
			// A null or empty name stops every clip on the component; a name stops just that clip.
			if(string.IsNullOrEmpty (animName)){
				anim.Stop();
			}else{
				anim.Stop(animName);
			}
		}

	}
	
	public static void PlayAnimation(GameObject go, int id, AnimationClip clip, int layer, int playMode, float fadeInTime = 0.1f, float fadeOutTime = 0.1f, float stayTime = 0.2f) {
		if (go == null) {
			return;
		}
		Player player = go.GetComponent<Player> ();
		if (player == null) {
			return;
		}
		// Registers the given clip under the player's gender before playing, so the id-based
		// overload can resolve it.
		SingletonMonoBehaviour<AnimationManager>.instance.AddActorAnimation (id, player.mGender, clip);
		PlayAnimation (go, id, layer, playMode, fadeInTime, fadeOutTime, stayTime);
	}

	public static void PlayAnimation(GameObject go, int id, int layer, int playMode, float fadeInTime = 0.1f, float fadeOutTime = 0.1f, float stayTime = 0.2f) {
		if (go == null) {
			return;
		}
		Player player = go.GetComponent<Player> ();
		if (player == null) {
			return;
		}
		// Only a positive stayTime passes the caller's fadeOutTime and stayTime along with true.
		// With stayTime 0 the fade-out value is ignored and false with the fixed values 0.25 and
		// 0.2 is sent instead. The defaults (stayTime 0.2) take the first branch.
		if (stayTime > 0) {
			player.PlayAnimation (id, layer, true, 0, (PlayMode)playMode, fadeInTime, true, fadeOutTime, stayTime);
		} else {
			player.PlayAnimation (id, layer, true, 0, (PlayMode)playMode, fadeInTime, false, 0.25f, 0.2f);
		}
	}

	public static void PlayAvatarMotion(GameObject go, string actionName) {
		if (go == null) {
			return;
		}
		Player player = go.GetComponent<Player> ();
		if (player == null) {
			return;
		}

		player.PlayAvatarMotion (actionName);
	}

	public static void StopAvatarMotion(GameObject go, string actionName) {
		if (go == null) {
			return;
		}
		Player player = go.GetComponent<Player> ();
		if (player == null) {
			return;
		}

		player.StopAvatarMotion (actionName);
	}

	public static void StopAnimation(GameObject go, int id) {
		// Treats -1 as a sentinel for no animation and returns before any component lookup.
		if (id == -1) {
			return;
		}
		if (go == null) {
			return;
		}
		Player player = go.GetComponent<Player> ();
		if (player == null) {
			return;
		}
		player.StopAnimation (id);
	}

	public static void UpdateActorGroundEffect(GameObject go, GameObject effect){
		if (go == null || effect == null) {
			return;
		}
		Actor actor = go.GetComponent<Actor> ();
		if (actor != null) {
			actor.UpdateGroundEffect (effect);
			// After the Actor takes the effect, the effect is moved to go's layer when they
			// differ, so both share one layer.
			if (go.layer != effect.layer) {
				CSTransform.SetLayer (effect.transform, go.layer);
			}
		}
	}
	
	public static void PlayDance(GameObject go, int animId, AnimationClip clip, int playMode, float offset = 0) {
		if (go == null) {
			return;
		}
		Player player = go.GetComponent<Player> ();
		if (player == null) {
			return;
		}
		// Registers the clip under the player's gender and then plays it through the id-only
		// PlayDance.
		SingletonMonoBehaviour<AnimationManager>.instance.AddActorAnimation (animId, player.mGender, clip);
		PlayDance (go, animId, playMode, offset);
	}

	public static void PlayGameDance(GameObject go, int animId, int playMode, float offset = 0f) {
		// Unlike the PlayDance overloads, this goes through DanceCharacterControl.Dance, which
		// takes offset before playMode.
		DanceCharacterControl control = go.GetComponent<DanceCharacterControl>();
        if (control != null) {
			control.Dance(animId, offset, playMode);
        }
	}

	public static void PlayDance(GameObject go, int animId, AnimationClip clip, float offset = 0) {
		// Fills in playMode 0.
		PlayDance (go, animId, clip, 0, offset);
	}

	public static void PlayDance(GameObject go, int animId, float offset = 0) {
		// Passes int 0, so overload resolution picks the (GameObject, int, int, float) version
		// below.
		PlayDance (go, animId, 0, offset);
	}

	public static void PlayDance(GameObject go, int animId, int playMode, float offset = 0) {
		if (go == null) {
			return;
		}
		Actor actor = go.GetComponent<Actor> ();
		if (actor != null) {
			// Plays on any Actor with fixed animation layer 2, a 0.25 fade-in, false, 0.25 and
			// 0.2. Only the id, offset and play mode come from the caller.
			actor.PlayAnimation (animId, 2, true, offset, (PlayMode)playMode, 0.25f, false, 0.25f, 0.2f);
		}
	}

	public static void ActionCardBegin(GameObject go){
		if (go == null) {
			return;
		}
		Player player = go.GetComponent<Player>();
		// Card begin and end are handled by ActorCharacterControl, and a missing component skips
		// the call.
		ActorCharacterControl cc = go.GetComponent<ActorCharacterControl> ();
		if (cc != null) {
			cc.ActionCardBegin ();
		}
	}

	public static void ActionCardEnd(GameObject go){
		if (go == null) {
			return;
		}
		ActorCharacterControl cc = go.GetComponent<ActorCharacterControl> ();
		if (cc != null) {
			cc.ActionCardEnd ();
		}
	}

	public static void PlayTransformCard(GameObject actorGo, GameObject cardGo, string userData = "")
	{
		if (actorGo == null || cardGo == null)
		{
			return;
		}

		BaseTransformCard card = cardGo.GetComponent<BaseTransformCard>();
		if (card == null)
		{
			return;
		}

		// Hands the actor object and the optional userData string to the card's own Init. An
		// object without a BaseTransformCard is ignored.
		card.Init(actorGo, userData);
	}

	public static void PlayPlayerIdle(GameObject go) {
		if (go == null) {
			return;
		}
		// Expects the object to carry a Player component.
		Player player = go.GetComponent<Player> ();
		player.Idle ();
	}

	public static void SetSpeedBy(GameObject go, int id, float speed) {
		if (go == null) {
			return;
		}
		Player player = go.GetComponent<Player> ();
		if (player != null) {
			// SetSpeedBy changes the speed of the one animation id, while SetSpeed below applies
			// to the player as a whole.
			player.SetAnimationSpeed (id, speed);
		}
	}
	public static void SetSpeed(GameObject go, float speed) {
		if (go == null) {
			return;
		}
		Player player = go.GetComponent<Player> ();
		if (player != null) {
			player.SetSpeed (speed);
		}
	}

	public static void SetCameraState(int state){
		// Casts the raw int straight to CameraManager.CameraState, so Lua must use the enum's
		// numeric values.
		SingletonBehaviour<CameraManager>.instance.SetCameraState ((CameraManager.CameraState)state);
	}
	
	public static void PlayCamera(string cameraName, int mode = 0, float speed = 1) {
		// Only the camera name and speed reach CameraManager.PlayAnim.
		SingletonBehaviour<CameraManager>.instance.PlayAnim (cameraName, speed);
	}

	public static void SetCameraSpeed(float speed){
		SingletonBehaviour<CameraManager>.instance.SetAnimationSpeed (speed);
	}

	public static void PlayFaceAnim(GameObject go, int id, float fadeIn, float fadeOut, float stayTime) {
		if (go == null) {
			return;
		}
		Player player = go.GetComponent<Player> ();
		if (player != null) {
			player.PlayFaceAnimation (id, fadeIn, fadeOut, stayTime);
		}
	}

	public static void SetFaceIdleAndPlay(GameObject go, int id){
		// Goes through Utility.GetSafeComponent rather than a local null check, and starts the
		// face idle with a fixed 0 as the second argument.
		Player player = Utility.GetSafeComponent<Player> (go);
		if (player != null) {
			player.SetFaceIdleAndPlay (id, 0);
		}
	}

	public static void PlayFaceAnim(GameObject go, int id, AnimationClip clip, float fadeIn, float fadeOut, float stayTime) {
		Player player = Utility.GetSafeComponent<Player> (go);
		if (player != null) {
			// Registers the face clip under the player's gender before playing it by id.
			SingletonMonoBehaviour<AnimationManager>.instance.AddFaceAnimation(id, player.mGender, clip);
			player.PlayFaceAnimation (id, fadeIn, fadeOut, stayTime);
		}
	}


	public static void StopFaceAnim(GameObject go, int id) {
		Player player = Utility.GetSafeComponent<Player> (go);
		if (player != null) {
			player.StopFaceAnimation (id);
		}
	}

	public static void PlayMonsterAnim(GameObject go, string name, int layer = 0, int playMode = 0, float fadeInTime = 0.1f){
		// Monsters play clips by name, not by numeric id as players do.
		Monster monster = Utility.GetSafeComponent<Monster> (go);
		if(monster != null){
			monster.PlayAnimation(name, layer, playMode, fadeInTime);
		}
	}

	public static void SetMonsterFaceIdleAndPlay(GameObject go, string name){
		Monster monster = Utility.GetSafeComponent<Monster> (go);
		if(monster != null){
			monster.SetFaceIdleAndPlay(name);
		}
	}

	public static void PlayMonsterFaceAnim(GameObject go, string name, float fadeInTime, float fadeOutTime, float stayTime){
		Monster monster = Utility.GetSafeComponent<Monster> (go);
		if(monster != null){
			// Passes a fixed 1 ahead of the caller's fade and stay times.
			monster.PlayFaceAnimation(name, 1, fadeInTime, fadeOutTime, stayTime);
		}
	}

    /// <summary>
    /// With no object, the named animation plays on CameraManager's camera at speed 1. Otherwise
    /// the clip is added to the object's Animation component on first use and crossfaded over 0.1
    /// seconds.
    /// </summary>
    public static void PlayCameraAnim(GameObject go, string name)
    {
        if (go == null) {
            SingletonBehaviour<CameraManager>.instance.PlayAnim(name, 1.0f);
            return;
        }
        Animation anim = go.GetComponent<Animation>();
        if (anim == null) {
            return;
        }
        // Only a missing state triggers the add, and the clip must already be in
        // AnimationManager's camera cache (see LoadCameraAnimation). If it is not, the call
        // returns without playing.
        if (anim[name] == null) {
            AnimationClip clip = SingletonMonoBehaviour<AnimationManager>.instance.GetCameraAnimationClip(name);
            if (clip == null) {
                return;
            }
            anim.AddClip(clip, name);
        }
        anim.CrossFade(name, 0.1f);
    }

    public static void ForcePlayCameraAnim(GameObject go, string name) {
        if (go == null) {
            // Differs from PlayCameraAnim only here, passing 0 and false to
            // CameraManager.PlayAnim.
            SingletonBehaviour<CameraManager>.instance.PlayAnim(name, 1.0f, 0, false);
            return;
        }
        Animation anim = go.GetComponent<Animation>();
        if (anim == null) {
            return;
        }
        if (anim[name] == null) {
            AnimationClip clip = SingletonMonoBehaviour<AnimationManager>.instance.GetCameraAnimationClip(name);
            if (clip == null) {
                return;
            }
            anim.AddClip(clip, name);
        }
        anim.CrossFade(name, 0.1f);
    }

    public static void StopAllAnimations(GameObject go) {
        if (go == null) {
            return;
        }

        Animation a = go.GetComponent<Animation>();
        if (a != null) {
            a.Stop();
        }
    }
	#region StoryMode

    /// <summary>
    /// The accept and cancel callbacks are optional and are passed through unchanged.
    /// </summary>
    public static void ShowMissionAcceptBox(int stageId, int levelId, Action ok = null, Action cancel = null)
	{
		Singleton<MissionProxy>.instance.ShowMissionAcceptBox(stageId, levelId, ok, cancel);
	}

	/// <summary>
	/// bNeedRecord defaults to true and is forwarded to StoryManager along with the id; PlayStory
	/// then starts the returned object.
	/// </summary>
	public static GameObject CreateStory(int id, bool bNeedRecord = true) {
		return SingletonMonoBehaviour<StoryManager>.instance.CreateStory (id, bNeedRecord);
	}

	public static void PlayStory(GameObject go) {
		if (go == null) {
			return;
		}
		Story story = go.GetComponent<Story> ();
		if (story != null) {
			story.Play ();
		}
	}

	public static void DestroyStory(int id) {
		// Skipped when no StoryManager exists.
		if (SingletonMonoBehaviour<StoryManager>.hasInstance ()) {
			SingletonMonoBehaviour<StoryManager>.instance.DestroyStory (id);
		}
	}

	/// <summary>
	/// Gets the world position.
	/// </summary>
	/// <returns>The world position.</returns>
	/// <param name="go">Go.</param>
	/// <param name="boneName">Bone name.</param>
	public static Vector3 GetWorldPos(GameObject go, string boneName) {
		// Each missing piece (object, Player, bone) gives Vector3.zero, the same value a bone at
		// the world origin would give.
		if (go == null) {
			return Vector3.zero;
		}
		Player player = go.GetComponent<Player> ();
		if (player == null) {
			return Vector3.zero;
		}
		Transform tf = player.GetBone (boneName);
		if (tf == null) {
			return Vector3.zero;
		}
		return tf.position;
	}

	/// <summary>
	/// Gets the screen position.
	/// </summary>
	/// <returns>The screen position.</returns>
	/// <param name="go">Go.</param>
	/// <param name="boneName">Bone name.</param>
	/// <param name="theCamera">The camera. if null ,default is game camera  </param>
	public static Vector3 GetScreenPos(GameObject go, string boneName, Camera theCamera = null) {
		if (go == null) {
			return Vector3.zero;
		}
		Player player = go.GetComponent<Player> ();
		if (player == null) {
			return Vector3.zero;
		}
		Transform tf = player.GetBone (boneName);
		if (tf == null) {
			return Vector3.zero;
		}
		// Falls back to CameraManager's main camera when none is given.
		if (theCamera == null && SingletonBehaviour<CameraManager>.instance != null) {
			theCamera = SingletonBehaviour<CameraManager>.instance.MainCamera;
		}
		if (theCamera != null) {
			Vector3 ret = theCamera.WorldToScreenPoint (tf.position);
			// Drops the depth that WorldToScreenPoint puts in z, so a point that maps to (640,
			// 360, 12.5) comes back as (640, 360, 0).
			ret.z = 0;
			return ret;
		}
		return Vector3.zero;
	}

	#region dialog
	/// <summary>
	/// Forwards the id, both callbacks and both flags to DialogMananger.
	/// </summary>
	public static GameObject CreateDialog(int id, Action ok, Action cancel, bool bNeedRecord = true, bool canSkip = true){
		return SingletonMonoBehaviour<DialogMananger>.instance.CreateDialog (id, ok, cancel, bNeedRecord, canSkip);
	}

	public static void DialogEntityEnter(int nSide){
		SingletonMonoBehaviour<DialogMananger>.instance.EntityEnter (nSide);
	}

	public static void DialogEntityExit(int nSide){
		SingletonMonoBehaviour<DialogMananger>.instance.EntityExit (nSide);
	}

	public static void SetDialogType(DialogButtonType type){
		SingletonMonoBehaviour<DialogMananger>.instance.SetDialogType (type);
	}

	public static void SetDialogButtonActive(bool active){
		SingletonMonoBehaviour<DialogMananger>.instance.SetDialogButtonActive (active);
	}

    /// <summary>
    /// Unlike most members, these two are instance methods, so a caller needs a LuaOutputInterface
    /// object to bind the handlers.
    /// </summary>
    public void BindDialogOKHandler(Action ok) {        
        SingletonMonoBehaviour<DialogMananger>.instance.BindOKHandler(ok);
    }

    public void BindDialogCancelHandler(Action cancel) {
        SingletonMonoBehaviour<DialogMananger>.instance.BindCancelHandler(cancel);
    }

    public static void SetDialogOKName(string name){
		SingletonMonoBehaviour<DialogMananger>.instance.SetBtnOKName (name);
	}

	public static void SetDialogCancelName(string name){
		SingletonMonoBehaviour<DialogMananger>.instance.SetBtnCancelName (name);
	}

	public static void PlayDialog(int id){
		// Plays the dialog with a null second argument.
		SingletonMonoBehaviour<DialogMananger>.instance.Play (id, null);
	}

	public static void CloseDialog(int id){
		// Closing is skipped when no DialogMananger exists.
		if (SingletonMonoBehaviour<DialogMananger>.hasInstance ()) {
			SingletonMonoBehaviour<DialogMananger>.instance.DestroyDialog (id);
		}
	}
	#endregion

	#region simpledialog
	public static GameObject SimpleDialog_Create(int id){
		return SingletonMonoBehaviour<SimpleDialogMananger>.instance.CreateDialog (id);
	}

	/// <summary>
	/// Shows the content entry at nIndex in the simple dialog.
	/// </summary>
	public static void SimpleDialog_ShowContent(int nIndex){
		SingletonMonoBehaviour<SimpleDialogMananger>.instance.ShowContent (nIndex);
	}

	public static void SimpleDialog_Close(int id){
		if (SingletonMonoBehaviour<SimpleDialogMananger>.hasInstance ()) {
			SingletonMonoBehaviour<SimpleDialogMananger>.instance.DestroyDialog (id);
		}
	}
	#endregion

	#region comic
	public static void CreateComic(string name) {
		// Creates the comic with a null ending callback; PlayComic supplies the callback, and
		// CreateAndPlayComic does both steps in one call.
		SingletonMonoBehaviour<ComicManager>.instance.CreateComic (name, null);
	}

	public static void PlayComic(string name, Action<string> ending) {
		SingletonMonoBehaviour<ComicManager>.instance.PlayComic (name, ending);		
	}

	public static void CreateAndPlayComic(string name, Action<string> ending) {
		SingletonMonoBehaviour<ComicManager>.instance.CreateAndPlayComic (name, ending);		
	}
	
	public static void StopComic(string name) {
		// Stopping is skipped when no ComicManager exists.
		if (SingletonMonoBehaviour<ComicManager>.hasInstance ()) {
			SingletonMonoBehaviour<ComicManager>.instance.StopComic (name);
		}
	}
	#endregion

	#region OSUGuide
	public static void ShowOSUGuidePanel()
	{
		Singleton<OSUGuideProxy>.instance.ShowOSUGuidePanel ();
	}

	public static void OSUGuideSetRoleActive(bool bActive = true) {
		Singleton<OSUGuideProxy>.instance.SetRoleActive (bActive);
	}

	public static void OSUGuideSetScore(int nScore) {
		Singleton<OSUGuideProxy>.instance.SetScore (nScore);
	}

	public static void OSUGuideSetCombo(int nCombo)
	{
		// Logs each combo value before passing it to the guide.
		DebugerLog.Log ("OSUGuideSetCombo: " + nCombo.ToString ());
		Singleton<OSUGuideProxy>.instance.SetComboNum (nCombo);
	}

	public static void OSUGuideLoadKey(int index, OSUGuideKeyType eType, Vector3 screenPos, bool guide, bool step, Action<int> perfectAction, Action<int, int> completeKeyAction, Action<int> comboAction)
	{
		// The three callbacks are handed to the proxy along with the key's index, type and screen
		// position and the guide and step flags.
		Singleton<OSUGuideProxy>.instance.LoadOSUKeyFormScreenPos (index, eType, screenPos, guide, step, perfectAction, completeKeyAction, comboAction);
	}

	public static void OUSStepKey(int index)
	{
		Singleton<OSUGuideProxy>.instance.StepOsuKey (index);
	}

	public static void OSUGuideOver()
	{
		// Checks the proxy instance before ending the guide.
		if (Singleton<OSUGuideProxy>.instance != null) {
			Singleton<OSUGuideProxy>.instance.Over ();
		}
	}
	#endregion

	#region TaikoGuide
	public static void ShowTaikoGuidePanel()
	{
		Singleton<TaikoGuideProxy>.instance.ShowTaikoGuidePanel ();
	}

	public static void TaikoGuideSetScore(int nScore) {
		Singleton<TaikoGuideProxy>.instance.SetScore (nScore);
	}

	public static void TaikoGuideLoadKey(int index, int keyType, int keyLong, bool guide, Action<int, int> completeKeyAction)
	{
		// Starts a Taiko guide key with its index, type, length, guide flag and completion
		// callback.
		Singleton<TaikoGuideProxy>.instance.startGuide (index, keyType, keyLong, guide, completeKeyAction);
	}

	public static void TaikoGuideShowKey(bool bVisible)
	{
		Singleton<TaikoGuideProxy>.instance.SetContentRootActive (bVisible);
	}

	public static void TaikoGuideOver()
	{
		// Checks the proxy instance before leaving the panel.
		if (Singleton<TaikoGuideProxy>.instance != null) {
			Singleton<TaikoGuideProxy>.instance.ExitTaikoGuidePanel ();
		}
	}
	#endregion

	#region AUGuide
	public static void ShowAUGuidePanel()
	{
		Singleton<AUGuideProxy>.instance.ShowGuidePanel ();
	}

	public static void AUGuideSetRoleActive(bool bActive = true) {
		Singleton<AUGuideProxy>.instance.SetRoleActive (bActive);
	}

	public static void AUGuideSetScore(int nScore) {
		Singleton<AUGuideProxy>.instance.SetScore (nScore);
	}

	public static void AUGuideSetCombo(int nCombo)
	{
		DebugerLog.Log ("AUGuideSetCombo: " + nCombo.ToString ());
	}

	public static void AUGuideLoadKey(int index, bool guide, bool step, Action<int> perfectAction, Action<int, int> completeKeyAction)
	{
		// Loads an AU guide key by index with the guide and step flags and the perfect and
		// completion callbacks.
		Singleton<AUGuideProxy>.instance.LoadKeyFormScreenPos (index, guide, step, perfectAction, completeKeyAction);
	}

	public static void AUStepKey(int index)
	{
		Singleton<AUGuideProxy>.instance.StepKey (index);
	}

	public static void AUGuideOver()
	{
		if (Singleton<AUGuideProxy>.instance != null) {
			Singleton<AUGuideProxy>.instance.Over ();
		}
	}

	public static void AUGuideTrainStart(Action<int> roundResultAction)
	{
		// Training starts only when the proxy instance exists; round results come back through
		// roundResultAction.
		if (Singleton<AUGuideProxy>.instance != null) {
			Singleton<AUGuideProxy>.instance.TrainStart(roundResultAction);
		}
	}
#endregion

    public static void DestroyPanel(string panelName)
    {
		// Always destroys the named panel with the fixed flags false, true and true.
		SingletonBehaviour<UIManager>.instance.DestroyPanel(panelName, false, true, true);
    }

	public static GameObject PlayCourse(PlayType type) {
		// Returns the object CourseCreator builds for the play type; StopCourse removes it by the
		// same type.
		return SingletonMonoBehaviour<CourseCreator>.instance.CreateCourse (type);
	}

	public static void StopCourse(PlayType type) {
		if (SingletonMonoBehaviour<CourseCreator>.hasInstance ()) {
			SingletonMonoBehaviour<CourseCreator>.instance.DestroyCourse (type);
		}
	}

	public static void StopMission(int id) {
		if (SingletonMonoBehaviour<MissionCreator>.hasInstance ()) {
			SingletonMonoBehaviour<MissionCreator>.instance.DestroyMission (id);
		}

		// After the mission is destroyed, mission state is restored only when the game is on the
		// world map.
		if (SingletonBehaviour<GameManager>.instance.state == GameState.WorldMap) {
			Singleton<MissionProxy>.instance.RestoreMission ();
		}
	}

	public static void MissionAutoAccept(){
	}

	public static void ShowMissionSkipPanel(string keyTitle, Action skip) {
		// Resolves keyTitle through StringTableReader, so callers pass a table key rather than
		// display text.
		Singleton<MissionProxy>.instance.ShowSkipPanel (Singleton<StringTableReader>.instance.GetItem (keyTitle), skip);
	}

	public static void HideMissionSkipPanel() {
		Singleton<MissionProxy>.instance.HideSkipPanel ();
	}

	// 补签
	public static bool Fixup(int MissionLevelID, Action<int> OnResp) {
		// Returns true at once; the real outcome arrives later through OnResp. The restore-panel
		// flag is set before the request finishes.
		SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine (TFixupState (MissionLevelID, OnResp));
		Singleton<MissionProxy>.instance.isNeedRestorePanel = true;
		return true;
	}

	/// <summary>
	/// Waits one frame, sends a fixup request with the level id, the local role id and the
	/// KaraokeNewCL source channel, and waits for the reply. A reply with no error gives OnResp(1),
	/// and any error other than Repeat gives OnResp(0). A Repeat error leaves the callback
	/// uncalled.
	/// </summary>
	private static IEnumerator TFixupState(int stageID, Action<int> OnResp)
	{
		yield return null;

		var net = new WaitForResp<RALSAVO.COSFixupMatchReq, RALSAVO.COSFixupMatchResp>(new RALSAVO.COSFixupMatchReq {
			nID = stageID, nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId, source = RALSAVO.SourceChannel.KaraokeNewCL});
		yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);

		if (OnResp != null) {
			if (net.error == null) {
				OnResp(1);
			} else if (net.error != RespErrorType.Repeat) {
				OnResp(0);
			}
		}
	}

	public static void AvatarMatchGuide (int missionId,int sourceChannel = (int)RALSAVO.SourceChannel.KaraokeNewCL) {
		// The channel arrives as an int (default KaraokeNewCL) and is cast back to the enum.
		Singleton<AvatarStyleProxy>.instance.ShowAvatarStylePanel(missionId, (RALSAVO.SourceChannel)sourceChannel);
	}

	public static void ShowRewardsView(List<ItemBase> updateAddedItemUnit, float waitsecond, Action close = null,string title ="") {
		// Returns when the list is null or empty, or when HintProxy says notices cannot be shown
		// right now.
		if (updateAddedItemUnit == null || updateAddedItemUnit.Count == 0) {
			return;
		}
		if(!Singleton<HintProxy>.instance.CanShowNotice) return;
		List<int> itemIds = null;
		List<uint> quantitys = null;
		itemIds = new List<int>();
		quantitys = new List<uint>();
		// Splits the items into two parallel lists, IDs and quantities, for the overload below.
		foreach (var step in updateAddedItemUnit) {
			itemIds.Add (step.nItemID);
			quantitys.Add (step.nQuantity);
		}
		if (itemIds != null && itemIds.Count > 0) {
			ShowRewardsView (itemIds, quantitys, waitsecond, null,string.Empty);

		}
	}

	/// <summary>
	/// Rebuilds ItemBase records from the parallel lists. The view runs as a coroutine on
	/// CoroutineProvider, so this call returns before the view is finished.
	/// </summary>
	public static void ShowRewardsView(List<int> itemIds,List<uint> quantitys, float waitsecond,Action close = null,string title = "") {
		List<ItemBase> unit = new List<ItemBase>();

		int itemSize = itemIds.Count;

		for(int i = 0;i<itemSize;i++)
		{
			ItemBase temp = new ItemBase();
			temp.nItemID = itemIds[i];
			// An ID with no quantity gets 0. For example, IDs [5, 6, 7] with quantities [2, 1]
			// become (5, 2), (6, 1) and (7, 0).
			if(i<quantitys.Count)
			{
				temp.nQuantity = quantitys[i];
			}
			else
			{
				temp.nQuantity = 0;
			}
			unit.Add(temp);
		}
		SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<LuckyDrawMngProxy>.instance.ShowRewardView (unit, waitsecond, close,null,title));
	}

	public static void ShowRewardView(int itemId,int quantity, float waitsecond,Action close = null) {
		List<ItemBase> unit = new List<ItemBase>();
		ItemBase temp = new ItemBase();
		temp.nItemID = itemId;
		// The unchecked cast turns a negative quantity into a large uint; for example, -1 becomes
		// 4294967295.
		temp.nQuantity = (uint)quantity;
		unit.Add(temp);
		SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<LuckyDrawMngProxy>.instance.ShowRewardView (unit, waitsecond, close,null,string.Empty));
	}

	public static void SendTaskAction(int action, int param = 0) {
		// action is cast straight to PlayerActionDef; param defaults to 0.
		Singleton<MissionProxy>.instance.sendTaskAction ((PlayerActionDef)action, param);
	}

	public static void SetDataFlag(int flag) {
		// The int is cast to GameDataFlag and added to the role's data flags.
		SingletonMonoBehaviour<RoleManager>.instance.AddDataFlag ((GameDataFlag)flag);
	}

	public static bool IsMissionCompleted(int level){
		return Singleton<MissionProxy>.instance.IsLevelCompleted (level);
	}

	public static void ShowLevelNotice(){
	}

	public static void ShowUnlockNotice(){
	}

	public static void SetGuideHelperPanelVisible(bool visible){
	}

	public static void SetGuidePoint(GuideStage stage){
		// Stores the guide stage on RoleManager.
		SingletonMonoBehaviour<RoleManager>.instance.SetGuidePoint (stage);
	}

	/// <summary>
	/// Sets a fixed EntityHeight and turns AutoSetHeight off so the value is kept; ResetHeight
	/// turns automatic height back on.
	/// </summary>
	public static void AdjustHeight(GameObject user, float height) {
		Player player = Utility.GetSafeComponent<Player> (user);
		if (player == null) {
			return;
		}

		player.EntityHeight = height;
		player.AutoSetHeight = false;
	}

	public static void AdjustHeight(GameObject user) {
		// Pins the height to 0.
		AdjustHeight (user, 0);
	}

	public static void ResetHeight(GameObject user) {
		Player player = Utility.GetSafeComponent<Player> (user);
		if (player == null) {
			return;
		}
		player.AutoSetHeight = true;
	}

	/// <summary>
	/// Puts both players at the greater of their two ShoeHeight values with auto height off. For
	/// user 0.03 and target 0.05, both get 0.05; on a tie the user's value is used.
	/// </summary>
	public static void AdjustHeight(GameObject user, GameObject target) {
		Player playerUser = Utility.GetSafeComponent<Player> (user);
		Player playerTarget = Utility.GetSafeComponent<Player> (target);
		if (playerUser == null || playerTarget == null) {
			return;
		}

		playerUser.AutoSetHeight = false;
		playerTarget.AutoSetHeight = false;
		if (playerUser.ShoeHeight < playerTarget.ShoeHeight) {
			playerUser.EntityHeight = playerTarget.ShoeHeight;
			playerTarget.EntityHeight = playerTarget.ShoeHeight;
		} else {
			playerUser.EntityHeight = playerUser.ShoeHeight;
			playerTarget.EntityHeight = playerUser.ShoeHeight;
		}
	}

	/// <summary>
	/// Turns automatic height back on for each player found, independently, so one missing player
	/// does not block the other.
	/// </summary>
	public static void ResetHeight(GameObject user, GameObject target){
		Player playerUser = Utility.GetSafeComponent<Player> (user);
		if(playerUser != null){
			playerUser.AutoSetHeight = true;
		}

		Player playerTarget = Utility.GetSafeComponent<Player> (target);
		if(playerTarget != null){
			playerTarget.AutoSetHeight = true;
		}
	}

	// 设置动画播放优先级
	public static void SetAnimationStateLayer(Animation anim, string name, int layer) {
		// Sets the layer only when the component exists, the name is non-empty and a state with
		// that name is present.
		if( anim != null && !string.IsNullOrEmpty(name) && anim[name] != null) {
			anim[name].layer = layer;
		}
	}

	/// <summary>
	/// Disables the dy bone frame.
	/// </summary>
	/// <param name="go">Go.</param>
	/// <param name="frame">动骨的周期 去关闭的周期</param>
	public static void DisableDynamicBoneFrame(GameObject go, int frame = 2)
	{
		// Starts the timed disable on CoroutineProvider and returns at once.
		SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(DisableDynamicBoneFrameCoroutine(go, frame));
	}

	private static IEnumerator DisableDynamicBoneFrameCoroutine(GameObject go, int frame)
	{
		// Collects only active DynamicBone components (includeInactive is false) when the call
		// starts. Bones added or activated later are not touched.
		var allBones = go.GetComponentsInChildren<DynamicBone>(false);
		foreach(var bone in allBones)
		{
            // Clears DisableInitTransfrom while the bones are off and sets it again when they come
            // back.
            bone.DisableInitTransfrom = false;
			bone.enabled = false;
		}
		// Yields once per frame to wait. With the default 2 the bones come back two frames later,
		// and with 0 they come back in the same call.
		for(int i = 0; i < frame; ++i)
			yield return null;
		
		// Re-enables only if the object still exists, and works on the same array captured at the
		// start.
		if(go != null)
		{
			foreach(var bone in allBones)
			{
                bone.enabled = true;
                bone.DisableInitTransfrom = true;
			}
		}
	}

	/// <summary>
	/// Fixed-arity wrappers let Lua call string.Format with up to five string arguments. A format
	/// with a placeholder index beyond the arguments given throws FormatException.
	/// </summary>
	public static string StringFormat (string str,string param1) {
		return string.Format(str, param1);
	}

	public static string StringFormat (string str,string param1,string param2) {
		return string.Format(str, param1,param2);
	}

	public static string StringFormat (string str,string param1,string param2,string param3) {
		return string.Format(str, param1,param2,param3);
	}

	public static string StringFormat (string str,string param1,string param2,string param3,string param4) {
		return string.Format(str, param1,param2,param3,param4);
	}

	public static string StringFormat (string str,string param1,string param2,string param3,string param4,string param5) {
		return string.Format(str, param1,param2,param3,param4,param5);
	}

	public static string GetString (string key) {
		// Looks up display text for a key in StringTableReader.
		return Singleton<StringTableReader>.instance.GetItem(key);
	}

	public static float startTime = 0;

    public static void PlayEffect(GameObject go, int effectId)
    {
        if (go == null)
        {
            return;
        }
        // A positive effectId plays that combo effect; 0 or any negative id stops the current one.
        // For example, effectId 0 calls Stop.
        if (effectId > 0)
        {
            NormalModeControl.ComboEffectControl.Get(go).Play(effectId);
        }
        else
        {
            NormalModeControl.ComboEffectControl.Get(go).Stop();
        }
    }
    #endregion
}
