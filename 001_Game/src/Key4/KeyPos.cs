namespace Key4
{
    /// <summary>
    /// The lane a 4-key note runs in.
    /// </summary>
    public enum KeyPos
    {
        L,
        L1,
        R,
        R1,
        D
    }
}
