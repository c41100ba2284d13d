/*
 * Plain field container with no methods, grouping a tag, names, progress and a prize level.
 */
using UnityEngine;

public class TachieMsg
{
	public int tag;

	public int rarity_level;

	public string name;

	public string type_name;

	public long progress;

	public string desc;

	public long prizelv;
}
