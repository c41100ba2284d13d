/// <summary>
/// Steps of the anchor chat tutorial, whose Next2 moves the step on at every call, so the first step is 1.
/// </summary>
public enum ChatWithAnchorStep
{
    Work = 1,
    Finished = 2
}
