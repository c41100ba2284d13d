/*
 * An EffectTrigger that calls Play in Awake and then sets up the top bar object it exposes as
 * currentGameObject. The back button closes the owning panel, and the quick button opens a store,
 * bag, gift store or pokedex view chosen by quickBtnType. The title label and background follow
 * the inspector fields. The three asset types are passed to a TopMenuUI child in Start and
 * whenever a setter changes one. The quickType setter swaps the quick button's sprite at run time,
 * and the style store and style bag entries switch into each other on each click.
 */
using UnityEngine;
using RALSAVO;

public class TopMenuTigger : EffectTrigger {
    /// <summary>
    /// The back button calls this panel's Close; if it is left empty, Awake takes the nearest
    /// BasePanel among the parents.
    /// </summary>
    public BasePanel panel;
    public QuickBtnType quickBtnType;
    public string dialogName;
    public bool showBack = true;
    /// <summary>
    /// When false, the bar is moved to sibling index 0 after the effect plays.
    /// </summary>
    public bool m_Topx = true;
    public bool showBg = true;

    UILabel dialogNameLabel;

    TopMenuUI topMenu;

    [SerializeField]
    AssetType mAsset1 = AssetType.Money;
    [SerializeField]
    AssetType mAsset2 = AssetType.Score;
    [SerializeField]
    AssetType mAsset3 = AssetType.GCoin;


    /// <summary>
    /// Each asset setter returns early on an unchanged value. Before Start has found topMenu, the
    /// UpdateAssetType call does nothing, and Start pushes the values later.
    /// </summary>
    public AssetType asset1
    {
        get {
            return mAsset1;
        }
        set {
            if (mAsset1 == value)
                return;

            mAsset1 = value; 
            UpdateAssetType();
        }
    }

    public AssetType asset2
    {
        get { return mAsset2; }
        set {
            if (mAsset2 == value)
                return;

            mAsset2 = value; 
            UpdateAssetType();            
        }
    }

    public AssetType asset3
    {
        get { return mAsset3; }
        set {
            if (mAsset3 == value)
                return;

            mAsset3 = value; 
            UpdateAssetType();
        }
    }

    UIButton QuickBtn;

    /// <summary>
    /// This property is write-only. It sets the same sprite for the normal and hover states so the
    /// button does not revert on hover, and it fetches dialogNameLabel again.
    /// </summary>
    public QuickBtnType quickType {
        set 
        {
            quickBtnType = value; 
            dialogNameLabel = GameUtils.GetComponentInChildrenByName<UILabel>(currentGameObject, "dialogNameLabel");
            UISprite sprite = QuickBtn.GetComponent<UISprite>();
            sprite.spriteName = GetQuickBtnSprite();
            UIButton btn = QuickBtn.GetComponent<UIButton>();
            if (btn != null)
            {
                btn.hoverSprite = sprite.spriteName;
                btn.normalSprite = sprite.spriteName;
            }
            
        }
    }

    UIButton MenuBtn;

    public void SetBtnGray(bool gray)
    {
        // QuickBtn and MenuBtn are looked up in Awake, so this works only after Awake.
        UIGrayWidget.Get(QuickBtn.gameObject).Gray = gray;
        UIGrayWidget.Get(MenuBtn.gameObject).Gray = gray;
    }

    protected override void PlayEffectNow()
    {
        base.PlayEffectNow();

        if (currentGameObject == null) 
        {
            return;
        }

        // SetSiblingIndex(0) moves the bar to the first position among its siblings.
        if(!m_Topx)
        {
            currentGameObject.transform.SetSiblingIndex(0);
        }
    }

    protected override void Awake()
    {
        // The trigger is made custom with no lifetime before base.Awake, then Play is called
        // directly. The buttons are searched for afterwards because they sit under
        // currentGameObject.
        autoLiftTime = false;
        lifeTime = 0;
        triggerType = TriggerType.OnCustom;   
        if (panel == null)
        {
            panel = NGUITools.FindInParents<BasePanel>(gameObject);
        }
        base.Awake();   
        Play();
        QuickBtn = GameUtils.GetComponentInChildrenByName<UIButton>(currentGameObject, "QuickBtn");
        MenuBtn = GameUtils.GetComponentInChildrenByName<UIButton>(currentGameObject, "MenuBtn");
    }

	void Start () {
        UIButton BackBtn = GameUtils.GetComponentInChildrenByName<UIButton>(currentGameObject, "BackBtn");
        EventDelegate.Add(BackBtn.onClick, new EventDelegate.Callback(panel.Close));
        // The background's visibility follows showBg further down.
        var bg = currentGameObject.transform.Find("root/Bg").gameObject;
        dialogNameLabel = GameUtils.GetComponentInChildrenByName<UILabel>(currentGameObject, "dialogNameLabel");
        UIButton quickBtn = GameUtils.GetComponentInChildrenByName<UIButton>(currentGameObject, "QuickBtn");
        UISprite quickBtnSprite = quickBtn.GetComponent<UISprite>();
        quickBtnSprite.spriteName = GetQuickBtnSprite();
        quickBtnSprite.MakePixelPerfect();
        EventDelegate.Add(quickBtn.onClick, new EventDelegate.Callback(OnQuickBtnAction));

        // Both branches go through LanguageManager.Get, so an unset dialogName is passed as an
        // empty string instead of leaving the prefab text.
        if (!string.IsNullOrEmpty(dialogName))
        {
            SetDialogName(dialogName);
        }
        else
        {
            SetDialogName(string.Empty);
        }

        if (showBack)
        {
            Utility.Show(BackBtn.gameObject);
        }
        else
        {
            Utility.Hide(BackBtn.gameObject);
        }

        if(bg != null)
        {
            bg.SetActive(showBg);
        }
        
        // TopMenuUI is looked up only here, so asset types set before Start reach it through the
        // UpdateAssetType call below.
        topMenu = GetComponentInChildren<TopMenuUI>();
        
        UpdateAssetType();
	}
	
    public void UpdateAssetType()
    {
        if(topMenu != null)
            topMenu.SetAssetType(mAsset1, mAsset2, mAsset3);
    }

    public void SetDialogName(string name)
    {
        if(dialogNameLabel != null)
            dialogNameLabel.text = LanguageManager.Get(name);
    }

    public UILabel GetDialogNameLabel()
    {
        return dialogNameLabel;
    }

    /// <summary>
    /// Unlike SetDialogName, this writes the text as given, without localization.
    /// </summary>
    public void SetDialogName2(string name)
    {
        if (dialogNameLabel != null)
            dialogNameLabel.text = name;
    }

    protected virtual void OnQuickBtnAction()
    {
        // Custom has no case, so a click does nothing unless a subclass overrides this method.
        switch (quickBtnType)
        {
            case QuickBtnType.Store:
                {
                    currentGameObject.GetComponent<MenuBtnProxy>().OpenStore();
                }
                break;
            case QuickBtnType.Bag:
                {
                    currentGameObject.GetComponent<MenuBtnProxy>().OpenBag();
                }
                break;
            // StyleBag and StyleStore flip after opening, so the button alternates between them: a
            // StyleBag click opens the style bag and then shows the Store sprite.
            case QuickBtnType.StyleBag:
                currentGameObject.GetComponent<MenuBtnProxy>().OpenStyleBag();
                quickType = QuickBtnType.StyleStore;
                break;
            case QuickBtnType.StyleStore:
                currentGameObject.GetComponent<MenuBtnProxy>().OpenStyleStore();
                quickType = QuickBtnType.StyleBag;
                break;
            case QuickBtnType.PrestStore:
                currentGameObject.GetComponent<MenuBtnProxy>().OpenPrestStore();
                break;
            case QuickBtnType.Pokedex:
                Singleton<PokedexMainProxy>.instance.showPokedexMainPanel();
                break;
        }
    }

    /// <summary>
    /// Store, StyleStore and PrestStore share one sprite name, and Bag and StyleBag share another;
    /// Custom falls to the default and gets an empty name.
    /// </summary>
    protected virtual string GetQuickBtnSprite()
    {
        switch (quickBtnType)
        {
            case QuickBtnType.Store:
                return "Store";
            case QuickBtnType.Bag:
                return "Bag";
            case QuickBtnType.StyleStore:
                return "Store";
            case QuickBtnType.StyleBag:
                return "Bag";
            case QuickBtnType.PrestStore:
                return "Store";
            case QuickBtnType.Pokedex:
                return "pokedex";
            default:
                return string.Empty;
        }
    }

    public enum QuickBtnType
    {
        Store,     //跳转商店
        Bag,       //跳转背包
        Custom,    //自定义
        StyleStore,//跳转商店女
        StyleBag,   //跳转背包女
        PrestStore, //跳转礼包
        Pokedex,   //跳转图鉴
    }
}
