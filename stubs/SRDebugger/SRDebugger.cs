// Stands in for the SRDebugger plug-in (in-game debug console): the three types that the game's own
// copies of its service interfaces (001_Game/src/SRDebugger) name and that the repository lacks.
// The game calls no member of them.
namespace SRDebugger
{
    public enum PinAlignment
    {
    }
}

namespace SRDebugger.Services
{
    public interface IConsoleService
    {
    }

    public class BugReport
    {
    }
}
