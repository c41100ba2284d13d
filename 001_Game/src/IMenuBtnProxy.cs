/// <summary>
/// The main menu bar as MenuBtnProxy drives it (MenuBtnView).
/// </summary>
public interface IMenuBtnProxy
{
}
