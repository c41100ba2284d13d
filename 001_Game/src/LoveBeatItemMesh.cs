/*
 * Builds and animates the star sprites of one beat node. SetKeys rebuilds one star per non-None
 * key from a pool shared by all meshes, lays them out in a row and hides the result sprite. Stars
 * come from the pool inactive: ShowStar activates them, and Play starts them falling at a rate
 * derived from the beat time. PlayCheckType shows the node's judgement, and PlayResult plays a hit
 * or miss on each star.
 */
using sdolib;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LoveBeatItemMesh : MonoBehaviour
{
    public GameObject StarKeyTemp;
    public LoveBeat.PlayRound.KeyType[] mKeys;

    private List<LoveBeatStar> stars = new List<LoveBeatStar>();

    public UISprite ResultSprite;

    public float StarSpace = 50;

    /// <summary>
    /// Shared by every mesh. Its template is the StarKeyTemp of whichever instance's Awake first
    /// finds the pool empty.
    /// </summary>
    private static GameObjectPool starPool;

    private static int liveMeshCount;

    private void Awake()
    {
        liveMeshCount++;
        if(starPool == null)
        {
            starPool = new GameObjectPool(StarKeyTemp);
        }
    }

    /// <summary>
    /// Destroying the last live mesh clears the shared pool, and the next Awake rebuilds it.
    /// </summary>
    private void OnDestroy()
    {
        liveMeshCount--;
        if(liveMeshCount <= 0 && starPool != null)
        {
            starPool.Clear();
            starPool = null;
        }
    }

    // Use this for initialization
    void Start()
    {
        ResultSprite.gameObject.SetActive(false);       
    }

    public void SetKeys(LoveBeat.PlayRound.KeyType[] keys)
    {
        mKeys = keys;
        BuildKeys();
        ResultSprite.gameObject.SetActive(false);
    }

    public void PlayResult(CheckType[] results)
    {
        // Result i is paired with star i and key i. None leaves that star as it is, Miss swaps in
        // the key's miss sprite before playing the miss effect, and any other result plays a hit.
        for(int i = 0; i < results.Length; i ++)
        {
            CheckType result = results[i];

            LoveBeatStar star = stars[i];
            UISprite starSprite = star.sprite;

            if (result == CheckType.None)
            {
                continue;
            }
            
            if (result == CheckType.Miss)
            {
                starSprite.spriteName = LoveBeat.NotesInfo.GetStarMissSpriteName(mKeys[i]);
                starSprite.MakePixelPerfect();

                star.PlayMiss();
            }
            else
            {
                star.PlayHit();
            }
        }
    }

    public void PlayCheckType(CheckType type)
    {

        // A null sprite name hides the result sprite. Otherwise the tweener, if any, is rewound
        // before playing, so repeated judgements animate from the start.
        string spriteName = LoveBeat.NotesInfo.GetResultSpriteName(type);
        if(spriteName != null)
        {
            ResultSprite.gameObject.SetActive(true);
            ResultSprite.spriteName = spriteName;
            ResultSprite.MakePixelPerfect();

            UITweener tweener = ResultSprite.GetComponent<UITweener>();
            if(tweener != null)
            {
                tweener.ResetToBeginning();
                tweener.PlayForward();
            }
        }
        else
        {
            ResultSprite.gameObject.SetActive(false);
        }
    }

    [ContextMenu("BuildKeys")]
    public void BuildKeys()
    {
        
        // Stars from the previous build go back to the pool before new ones are taken, so
        // rebuilding does not add live star objects.
        if (this.stars != null)
        {
            foreach (LoveBeatStar star in this.stars)
            {
                starPool.Store(star.gameObject);
            }
            this.stars.Clear();
        }

        // With null keys the list stays empty, giving a node with no stars.
        if (mKeys != null)
        {
            this.stars = new List<LoveBeatStar>();
            foreach (LoveBeat.PlayRound.KeyType key in mKeys)
            {
                // None keys get no star, so there can be fewer stars than keys.
                if (key == LoveBeat.PlayRound.KeyType.None)
                {
                    continue;
                }

                GameObject starObj = starPool.New();
                starObj.SetActive(false);
                starObj.transform.parent = transform;
                
                LoveBeatStar star = starObj.GetComponent<LoveBeatStar>();

                UISprite starSprite = star.sprite;
                UISprite starBortherSprite = star.spriteBg;
                starSprite.alpha = 1;
                if (starSprite == null)
                {
                    DebugerLog.LogError("找不到UISprite");
                }
                    
                switch (key)
                {
                    case LoveBeat.PlayRound.KeyType.Red:
                        starSprite.spriteName = LoveBeat.NotesInfo.RedSpriteName;
                        starBortherSprite.spriteName = LoveBeat.NotesInfo.RedSpriteNameBg;
                        break;
                    case LoveBeat.PlayRound.KeyType.Blue:
                        starSprite.spriteName = LoveBeat.NotesInfo.BlueSpriteName;
                        starBortherSprite.spriteName = LoveBeat.NotesInfo.BlueSpriteNameBg;
                        break;
                    case LoveBeat.PlayRound.KeyType.Yellow:
                        starSprite.spriteName = LoveBeat.NotesInfo.YellowSpriteName;
                        starBortherSprite.spriteName = LoveBeat.NotesInfo.YellowSpriteNameBg;
                        break;
                }
                starSprite.MakePixelPerfect();
                starBortherSprite.MakePixelPerfect();

                stars.Add(star);

                // Runs after each add, so the final layout comes from the last call, made with the
                // full count.
                ResetStarPos();
            }
           
        }

        
    }

    private void ResetStarPos()
    {
        // Stars are centred on x = 0. With StarSpace 50, two stars sit at -25 and 25, and three at
        // -50, 0 and 50. Counts above three are not repositioned.
        if (stars.Count == 1)
        {
            CSTransform.SetLocalXY(stars[0].transform, 0, 0);
            stars[0].transform.localScale = Vector3.one;
        }
        else if (stars.Count == 2)
        {
            CSTransform.SetLocalXY(stars[0].transform, (-StarSpace * 0.5f), 0); 
            CSTransform.SetLocalXY(stars[1].transform, (StarSpace * 0.5f), 0);          
            stars[0].transform.localScale = Vector3.one;
            stars[1].transform.localScale = Vector3.one;
        }
        else if (stars.Count == 3)
        {
            CSTransform.SetLocalXY(stars[0].transform, (-StarSpace), 0); 
            CSTransform.SetLocalXY(stars[1].transform, (0), 0);
            CSTransform.SetLocalXY(stars[2].transform, (StarSpace), 0);
            stars[0].transform.localScale = Vector3.one;
            stars[1].transform.localScale = Vector3.one;
            stars[2].transform.localScale = Vector3.one;
        }
    }

    public void Play(float beatTime)//根据这个节拍下落
    {
        // Converts the millisecond beat time into beats per second; 500 gives 2.0.
        StartCoroutine(StartPlayStarDown((1.0f / beatTime * 1000.0f)));
    }

    public void ShowStar()
    {
        StartCoroutine(CShowStar());
    }

    IEnumerator StartPlayStarDown(float speed)
    {
        foreach (var star in this.stars)
        {
            // With speed 2.0 each star gets 1.9375. Stars start 0.05 s apart unless the first key
            // is Yellow, in which case all start in the same frame.
            star.StartDown((speed * 0.96875f));
            if (this.mKeys[0] != LoveBeat.PlayRound.KeyType.Yellow)
            {
                yield return new WaitForSeconds(0.05f);
            }
        }
    }

    IEnumerator CShowStar()
    {
        foreach (var star in this.stars)
        {
            star.gameObject.SetActive(true);
            // Same stagger as the fall: 0.05 s between stars unless the first key is Yellow.
            if (this.mKeys[0] != LoveBeat.PlayRound.KeyType.Yellow)
            {
                yield return new WaitForSeconds(0.05f);
            }
        }
    }
    // Update is called once per frame 
    void Update()
    {
    }
}
