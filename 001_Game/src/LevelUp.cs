/*
 * Level-up dialog: Awake shows the player's current level, Start plays the level-up sound, and
 * clicking the child sprite destroys the panel and asks HintProxy to show the next hint.
 */
using RALSAVO;

public class LevelUp : BaseDialogPanel
{
    private UnityEngine.GameObject BtnSee;
    private UILabel lbllevel;


    protected override void Awake()
    {
        base.Awake();

        BtnSee = this.transform.Find("UICamera/Sprite").gameObject;
        // Assignment replaces any click handler already on the sprite rather than adding to it.
        UIEventListener.Get(BtnSee.gameObject).onClick = this.OnClick;
        lbllevel = this.transform.Find("levelnum/Label").GetComponent<UILabel>();
        InitView();
    }

    void OnClick(UnityEngine.GameObject go)
    {
        Closed();
    }



    void Closed()
    {
        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.LevelUp_prefabName, false, true, true);
        Singleton<HintProxy>.instance.ShowNext();
    }


    void InitView()
    {
        int level = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.Level;
        lbllevel.text = level.ToString();
    }

    void Start()
    {
        SingletonMonoBehaviour<AudioManager>.instance.Play("effect/se_levelup", 0.0f, false, false, null);
    }
}
