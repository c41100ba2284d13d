namespace Key4
{
    /// <summary>
    /// A key of the 4-key note chart: the two left lanes, the two right lanes, and down.
    /// </summary>
    public enum KeyValue
    {
        enmKeyValue_None = 0,
        enmKeyValue_L,
        enmKeyValue_L1,
        enmKeyValue_R,
        enmKeyValue_R1,
        enmKeyValue_D
    }
}
