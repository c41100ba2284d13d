/*
 * Holds per-key judgement data and a round's list of them; combineKey ORs the key and result
 * values together and casts the union to uint.
 */
#undef SHOW_LOG
using sdolib;
using DebugerLog = sdolib.DebugerLog;

public struct KeyResult
{
    public RALSAVO.KeyInfo result;
    public RALSAVO.KeyInfo key;
    public int combo;
    public uint combineKey
    {
        get
        {
            return (uint)(key | result);
        }
    }
}

public class RoundResult
{
    public KeyResult[] results;
    public uint index;
}
