/*
 * Animates the loading sprite through frames "01" to "29" every updateTime seconds, mirroring it
 * horizontally on alternate cycles when needReflect is set; without a sprite the component
 * disables itself.
 */
using UnityEngine;
using System.Collections;

public class MissionLoadingPanel : BasePanel
{
    public UILabel label;
	public UISprite loading;
	private int imageIndex = 0;
	private bool bReflect = false;

    [UnityEngine.RangeAttribute(0f, 0.2f)]
	public float updateTime = 0.1f;
    public bool needReflect = true;

	// Use this for initialization
	void Start () {
		if(loading != null)
		{
			imageIndex = 0;
			StartCoroutine(UpdateLoadingTexture());		
		}
		else
		{
			enabled = false;
		}
	}

	IEnumerator UpdateLoadingTexture()
	{
		//load clip 
		while(true)
		{
            if (needReflect && imageIndex == 0)
			{
				if(bReflect)
				{
					loading.transform.localScale = new Vector3(-1,1,1);					
				}
				else
				{
					loading.transform.localScale = new Vector3(1,1,1);	
				}
				bReflect = !bReflect;
			}
			// imageIndex runs 0–28, so D2 formatting gives names "01" through "29".
			loading.spriteName = string.Format("{0:D2}", imageIndex+1);
			imageIndex++;
			if(imageIndex >= 29) 
            {
				imageIndex = 0;
			}
			yield return new WaitForSeconds(updateTime);
		}
	}
}
