/// <summary>
/// The play core a Taiko view is handed (ITaikoViewer.setCore): the view hands it the presses and
/// releases of its drum buttons.
/// </summary>
public interface ITaikoPlayCore
{
    void FingerEvent(TaikoWayManager.TaikoDir dir, TaikoWayManager.TaikFingerType fingerType);
}
