namespace LoveBeat
{
    /// <summary>
    /// A beat of a LoveBeat chart (read from the chart as a hex number): no key, one, two or three
    /// stars, the space (yellow) key, or the start of show time.
    /// </summary>
    public enum KeyValue
    {
        enmKeyValue_None = 0,
        enmKeyValue_1 = 1,
        enmKeyValue_2 = 2,
        enmKeyValue_3 = 3,
        enmKeyValue_Space = 4,
        enmKeyValue_ShowTime = 12
    }
}
