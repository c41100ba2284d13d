/*
 * Plays the animation states of one star key. A begin clip plays each time it is enabled, and a
 * falling clip plays at a chosen speed. The hit and miss clips first recentre the sprite, and a
 * hit also spawns an effect child that is destroyed when the star is disabled.
 */
using UnityEngine;

public class LoveBeatStar : MonoBehaviour
{
    public GameObject effectTemp;
    private GameObject mHitEffect;
    
    public UISprite sprite;
    public UISprite spriteBg;

    
    void Awake()
    {
    }

    void Start()
    {

    }

    void OnEnable()
    {
        StarShow();


    }

    public void PlayHit()
    {
        if (GetComponent<Animation>() != null)
        {
            CSTransform.SetLocalXYZ(sprite.transform, 0, 0, 0);
            GetComponent<Animation>().Play("StarHit");

            // The spawned effect is kept so that OnDisable can remove it.
            mHitEffect = NGUITools.AddChild(this.gameObject, effectTemp);
        }
    }

    public void PlayMiss()
    {
        if (GetComponent<Animation>() != null)
        {
            CSTransform.SetLocalXYZ(sprite.transform, 0, 0, 0);
            GetComponent<Animation>().CrossFade("StarMiss", 0.25f);
        }
    }

    public void StartDown(float speed)
    {
        if (GetComponent<Animation>() != null)
        {
            // Speed scales the clip's playback rate, so 2 plays the fall in half its normal time.
            GetComponent<Animation>()["StartDown"].speed = speed;
            GetComponent<Animation>().Play("StartDown");
        }
    }

    public void StarShow()
    {
        if (GetComponent<Animation>() != null)
        {
            GetComponent<Animation>().Play("StarBegin");
        }
    }

    void OnDisable()
    {
        if (mHitEffect != null)
        {
            Destroy(mHitEffect);
            mHitEffect = null;
        }
    }

    void Update()
    {
    }
}
