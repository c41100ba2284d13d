using System.Collections.Generic;
using RALSAVO;

/// <summary>
/// The grade outfit: the task that asks for an outfit opens the outfit panel for its id and source;
/// the outfit last tried for it (lastGradeAvatars) is what the role's dancer wears while it is set.
/// </summary>
public class AvatarStyleProxy : Singleton<AvatarStyleProxy>
{
    public List<AvatarItem> lastGradeAvatars = new List<AvatarItem>();

    public int missionId;

    public SourceChannel source;

    public void ShowAvatarStylePanel(int missionId, SourceChannel source)
    {
        this.missionId = missionId;
        this.source = source;
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.AvatarStylePanel);
    }

    /// <summary>Back from the store: the outfit panel of a task still waiting for its outfit opens again.</summary>
    public void CheckStartShow()
    {
        if (missionId != 0)
            ShowAvatarStylePanel(missionId, source);
    }

    public void Clear()
    {
        lastGradeAvatars.Clear();
        missionId = 0;
    }
}
