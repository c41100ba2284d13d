/// <summary>
/// One speed-up step of a guild building: its price and the time it saves.
/// </summary>
public struct GuildSpeed
{
    public int HowMoney;
    public int time;
}
