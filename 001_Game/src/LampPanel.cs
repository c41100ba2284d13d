/// <summary>
/// The running light of the music bar: the song title scrolls through its clip region over and over.
/// </summary>
public class LampPanel : AutoMovePanel
{
    void Awake()
    {
        loop = true;
    }

    /// <summary>Measures the new title and starts it again.</summary>
    public void CalculateWidgetBounds()
    {
        UpdateBounds();
    }
}
