/*
 * Pairs a GoodsPriceInfo value with an integer index in public fields.
 */
using System.Resources;

class GoodsPriceInfoEx
{
    public int index;
    public RALSAVO.GoodsPriceInfo info;
    /// <summary>
    /// Assigns nothing, so index starts at zero and info at its default.
    /// </summary>
    public GoodsPriceInfoEx()
    {
    }
}
