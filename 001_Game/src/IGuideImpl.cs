/// <summary>
/// One tutorial: GuideProxy calls Next2 with the current step for the tutorial to show that step
/// (point at a widget, wait for the player) and move the step on.
/// </summary>
public interface IGuideImpl
{
    void Next2(ref int step, bool atuoStep);
}
