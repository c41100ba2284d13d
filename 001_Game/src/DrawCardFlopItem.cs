/*
 * Plays a single-card reveal. StartFlop stores the item, resets the card to face down at large
 * scale, and runs a spin tween and a shrink tween together. When a tween finishes, OnTweenFinished
 * clears the proxy's wait flag and ShowDetail removes the mask, shows the effects and fills in the
 * item icon and quantity. Only after that reveal does a click on the card or its collider hide the
 * whole root.
 */
using UnityEngine;

public class DrawCardFlopItem : MonoBehaviour
{
    public GameObject bg;
    public UITexture tex;
    public UILabel name;
    public UILabel num;
    public GameObject mask;
    public GameObject collider;
    public TweenRotation tweenRotation;
    public TweenScale tweenScale;

    private ItemBase itemBase;
    /// <summary>
    /// Set by ShowDetail and cleared by Reset; it gates the clicks that hide root.
    /// </summary>
    private bool afterEffect = false;
    //特效
    public GameObject root;
    public GameObject aniTarget;
    private float tweenTime = 2.5f;
    private string message = string.Empty;

    public GameObject fx_exp;
    public GameObject fx_flash;

    void Awake()
    {
        UIEventListener.Get(gameObject).onClick = go =>
        {
            if (afterEffect)
            {
                Utility.Hide(root);
            }
        };
        UIEventListener.Get(collider).onClick = go =>
        {
            if (afterEffect)
            {
                Utility.Hide(root);
            }
        };
    }

    void Start()
    {
        EventDelegate.Set(tweenRotation.onFinished, OnTweenFinished);
        // Both tweens report to the same handler that reveals the card.
        EventDelegate.Set(tweenScale.onFinished, OnTweenFinished);
    }

    public void StartFlop(ItemBase _itemBase)
    {
        if (_itemBase == null)
        {
            return;
        }

        itemBase = _itemBase;
        Reset();
        StartEffect();
    }

    void Reset()
    {
        Utility.Show(root);
        aniTarget.transform.localEulerAngles = Vector3.zero;
        // Starts at scale 2.5, the tweenTime value, which matches the scale tween's start so the
        // card does not jump.
        aniTarget.transform.localScale = GetScale(tweenTime);
        Utility.Show(mask);
        message = string.Empty;
        afterEffect = false;
        Utility.Hide(fx_exp);
        Utility.Hide(fx_flash);
    }

    void ShowDetail()
    {
        Utility.Hide(mask);
        aniTarget.transform.localEulerAngles = Vector3.zero;
        // After shrinking to 0.5, the revealed card is set to scale 1.5.
        aniTarget.transform.localScale = GetScale(1.5f);
        afterEffect = true;
        Utility.Show(fx_exp);
        Utility.Show(fx_flash);
        
        ItemData item = ItemReader.instance.GetItem((uint)itemBase.nItemID);
        if (item != null)
        {
            string tmpItemIconPath = StoreProxy.GetItemIconPath(item);
            
            UserData.Get(bg).obj = (uint)itemBase.nItemID;
            NGUIUtil.SetUITexturePath(tex, tmpItemIconPath);
            
            name.text = string.Empty;
            num.text = StoreProxy.GetItemQuantityString(item, itemBase.nQuantity);
        }
        if (message != string.Empty)
        {
            MessageBoxManager.instance.ShowMessage(message);
            message = string.Empty;
        }
    }

    void StartEffect()
    {
        tweenRotation.from = Vector3.zero;
        // Over tweenTime, 2.5 seconds, the card spins four full turns (-1440 degrees) while it
        // scales from 2.5 down to 0.5.
        tweenRotation.to = new Vector3(0, -1440, 0);
        tweenRotation.duration = tweenTime;
        tweenRotation.ResetToBeginning();
        tweenRotation.PlayForward();

        tweenScale.from = GetScale(tweenTime);
        tweenScale.to = GetScale(0.5f);
        tweenScale.duration = tweenTime;
        tweenScale.ResetToBeginning();
        tweenScale.PlayForward();
    }

    Vector3 GetScale(float scale)
    {
        return Vector3.one * scale;
    }
    void OnTweenFinished()
    {
        LuckDrawCardProxy.instance.waitffFlopEffect = false;
        ShowDetail();
    }
    void TipsChannelShowAction(RALSAVO.SourceChannel sourceChannel, string _message)
    {

    }
    void OnDestroy()
    {

    }
}
