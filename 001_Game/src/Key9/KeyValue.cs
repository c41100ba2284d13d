namespace Key9
{
    /// <summary>
    /// A key of the 9-key note chart: left, right, down, and the two long keys.
    /// </summary>
    public enum KeyValue
    {
        enmKeyValue_None = 0,
        enmKeyValue_L,
        enmKeyValue_R,
        enmKeyValue_D,
        enmKeyValue_LL,
        enmKeyValue_LR
    }
}
