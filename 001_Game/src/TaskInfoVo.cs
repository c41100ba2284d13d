/*
 * Holds a list of items together with an integer state.
 */
using System.Collections.Generic;
using RALSAVO;
using sdolib;

public class TaskInfoVo
{
    public List<ItemBase> itemlist;
    public int State;
}
