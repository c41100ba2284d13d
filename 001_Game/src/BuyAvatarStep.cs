/// <summary>
/// Steps of the buy-avatar tutorial, whose Next2 moves the step on at every call, so the first step is 1.
/// </summary>
public enum BuyAvatarStep
{
    Shop = 1,
    Avatar1 = 2,
    Avatar2 = 3,
    Avatar3 = 4,
    Avatar4 = 5,
    ShowPayPanel = 6,
    Pay = 7,
    Finished = 8
}
