using UnityEngine;

/// <summary>
/// Cycles the material texture through mTextures, holding each for its matching entry in mTimes, or
/// 10 seconds by default.
/// </summary>
public class DisplayCardBuild : MonoBehaviour
{
	public Texture[] mTextures;

	public float[] mTimes;

	public Material mat;

	private int currentIndex;

	public Animation anim;

	private float lastChangeTextureTime;

	private float changeTime = 10f;

	public int CurrentTextureIndex => currentIndex;

	public void SetTextures(Texture[] textures, float[] times)
	{
		mTextures = textures;
		mTimes = times;
		SetTexture();
	}

	private void SetTexture()
	{
		if (mTextures.Length > 0)
		{
			if (currentIndex >= mTextures.Length)
			{
				currentIndex = 0;
			}
			Texture mainTexture = mTextures[currentIndex];
			if (mTimes.Length > currentIndex)
			{
				changeTime = mTimes[currentIndex];
			}
			// A zero or negative time falls back to the clip length when an animation is assigned,
			// so the animation then plays at speed 1.
			if (changeTime <= 0f && anim != null)
			{
				changeTime = anim[anim.clip.name].length;
			}
			if (anim != null)
			{
				// The animation is stretched to fit the hold time, for example a 2 second clip and
				// a 4 second hold play at speed 0.5.
				anim[anim.clip.name].speed = anim[anim.clip.name].length / changeTime;
			}
			mat.mainTexture = mainTexture;
			currentIndex++;
			lastChangeTextureTime = Time.time;
		}
	}

	private void Update()
	{
		if (Time.time - lastChangeTextureTime > changeTime)
		{
			SetTexture();
		}
	}
}
