/// <summary>
/// The panel of the OSU-mode tutorial that tutorial keys belong to.
/// </summary>
public class OSUGuidePanel : BasePanel
{
}
