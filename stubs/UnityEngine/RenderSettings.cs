// Stands in for the Unity engine API (RenderSettings): the scene's render settings, held as
// values; nothing is drawn.
namespace UnityEngine
{
    public sealed class RenderSettings
    {
        public static Color ambientLight { get; set; } = new Color(0.2f, 0.2f, 0.2f, 1f);
    }
}
