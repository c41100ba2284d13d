 /*
  * Exposes an int list through datas and registers with ReaderManger on construction. ReadBinary,
  * WriteSelf and WriteBinary have empty bodies, so nothing here fills the list.
  */
 using UnityEngine;
using System.Collections.Generic;


public class DanceClipReader : Singleton<DanceClipReader>, TableInterface
{
    private List<int> m_Datas = new List<int>();

    public DanceClipReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath() { return "Table/DanceClip.bin"; }

	public List<int> datas
	{
		get { return m_Datas; }
	}
	
	public void ReadBinary()
    {
    }

    public static void WriteSelf(List<int> needAnimations)
	{
    }

	public static void WriteBinary(string strRoot, string strFile)
	{
    }

}
