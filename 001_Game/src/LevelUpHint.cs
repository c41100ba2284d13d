/// <summary>The notice that the role went up a level: shows the level-up panel.</summary>
public class LevelUpHint : BaseHint
{
    public override void Show()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.LevelUp_prefabName);
    }
}
