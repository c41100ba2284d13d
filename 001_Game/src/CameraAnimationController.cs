/*
 * Plays camera clips on the Animation component, one clip per layer, with two layers set in Start.
 * When a clip is missing from the component, it is taken from AnimationManager. If
 * AnimationManager does not have the clip either, the name and speed are stored as pending for
 * that layer and a load is started. When CameraAssetLoaded fires through the observer,
 * AnimationLoadCompleted replays the pending request. currentName records what each layer last
 * played, so Stop and the layer-based SetSpeed can find it.
 */
using UnityEngine;

public class CameraAnimationController : ObserverMonoBehaviour
{
	Animation anim;
	string[] currentName;
	string[] pendingName;
	float[] pendingSpeed;
	int layerCount = 1;
	public void AnimationLoadCompleted(string name)
	{
		// Every layer waiting on this name is cleared before Play is called, so Play does not
		// treat the request as still pending and store it again.
		for (int i = 0; i < layerCount; ++i)
		{
			if(pendingName[i] == name)
			{
				pendingName[i] = string.Empty;
				Play(name,pendingSpeed[i],i);
			}
		}
	}

	void Start()
	{
		anim = GetComponent<Animation>();
		observer.Add<string>(AnimationManager.instance.CameraAssetLoaded,AnimationLoadCompleted);
		// After this, Play's layer argument must be 0 or 1.
		SetLayerCount(2);
	}

	protected virtual void SetLayerCount(int nCount)
	{
		layerCount = nCount;
		currentName= new string[layerCount];
		pendingName = new string[layerCount];
		pendingSpeed = new float[layerCount];
	}

	void OnEnable()
	{
		if(anim!=null)
		{
			anim.enabled = true;
		}
	}

	void OnDisable()
	{
		if(anim!=null)
		{
			anim.enabled = false;
			// Clips are stopped on disable, so enabling again does not resume them and they must
			// be played again.
			anim.Stop();
		}
	}

	public void Play(string name)
	{
		Play(name, 1.0f);
	}

    public void Play(string name, float speed, int layer = 0)
	{
		if(anim== null)
		{
			return;
		}
        // A repeat request for a clip that is already loading only updates its speed, so the load
        // is started once per layer.
        if (pendingName[layer] == name)
		{
            pendingSpeed[layer] = speed;
			return;
		}
		AnimationState state = GetAnimationState(name);
		if(state == null )
		{
			AnimationClip clip = AnimationManager.instance.GetCameraAnimationClip(name);
			if(clip == null)
			{
                pendingName[layer] = name;
                pendingSpeed[layer] = speed;
				// Play stops here, and AnimationLoadCompleted finishes the request when
				// CameraAssetLoaded is raised with this name.
				AnimationManager.instance.LoadCameraAnimationClip(name);
				return;
			}
			else
			{
				AddAnimationClip(name, clip);
				state = GetAnimationState(name);
				if(state == null)
				{
					return;
				}
			}
		}

		state.layer = layer;
        state.speed = speed;
		anim.Play(name);
		CameraManager.instance.OnPlayAnimation(name);
        // Recorded after playing so that Stop and SetSpeed(float, int) can find the clip by its
        // layer.
        currentName[layer] = name;
	}

	public void Stop(string name)
	{
		if( anim == null)
		{
			return;
		}
		// Only the first layer found with this name is cleared, because of the break.
		for (int i = 0; i < layerCount; ++i)
		{
			if(currentName[i] == name)
			{
				anim.Stop(name);
				CameraManager.instance.OnStopAnimation(name);
				currentName[i] = string.Empty;
				break;
			}
		}
		
	}

	AnimationState GetAnimationState(string name)
	{
		if( anim == null)
		{
			return null;
		}
		if(string.IsNullOrEmpty(name))
		{
			return null;
		}
		return anim[name];
	}

	void AddAnimationClip(string name, AnimationClip clip)
	{
		if( anim == null)
		{
			return;
		}
		if(string.IsNullOrEmpty(name) || clip == null)
		{
			return ;
		}
		anim.AddClip(clip, name);
	}

	public void RemoveAnimationClip(string name)
	{
		if( anim == null)
		{
			return;
		}
		if(string.IsNullOrEmpty(name))
		{
			return ;
		}
		// Any layer still playing the clip is stopped before the clip is removed.
		for (int i = 0; i < layerCount; ++i)
		{
			if(currentName[i] == name)
			{
				anim.Stop(name);
			}
		}
		AnimationState state = GetAnimationState(name);
		if(state != null)
		{
			anim.RemoveClip(name);
		}
	}

    public void SetSpeed(float speed,int layer=0)
	{
        // Targets the clip the layer last played; an empty name makes GetAnimationState return
        // null, so nothing changes.
        SetSpeed(currentName[layer],speed);
	}

	public void SetSpeed(string name, float speed)
	{
		AnimationState state = GetAnimationState(name);
		if(state == null)
		{
			return ;
		}
		state.speed = speed;
	}
	
}
