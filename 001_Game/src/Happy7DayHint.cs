/// <summary>The notice that seven-day carnival rewards are waiting: opens the carnival panel.</summary>
public class Happy7DayHint : BaseHint
{
    public override void Show()
    {
        Singleton<ActiveHappy7DayProxy>.instance.ShowPanel();
    }
}
