using System.Collections.Generic;

/// <summary>
/// The level gift: NoticProxy hands it every main task that opens a new stage once the role has
/// reached it (ShareAction); it keeps those tasks, each once, as the stages whose gift is due.
/// </summary>
public class LevelGiftProxy : Singleton<LevelGiftProxy>
{
    public List<int> stageTasks = new List<int>();

    public void ShareAction(int taskId)
    {
        if (!stageTasks.Contains(taskId))
        {
            stageTasks.Add(taskId);
        }
    }
}
