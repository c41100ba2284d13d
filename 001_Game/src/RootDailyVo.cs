/*
 * Plain data holder for one daily task row: display texts, counts kept as strings, and state
 * flags.
 */
using UnityEngine;

public class RootDailyVo
{
	public bool bShow;
	public string titleTxt;
	public string descTxt;
	public string titleTxtdesc;
	public string completeNum;
	public string refreshNum;
	public string completeTx;
	public string refreshTx;
	public string getbtnlbl;
	public bool bCompleted;
	public bool bNoneTask;
}
