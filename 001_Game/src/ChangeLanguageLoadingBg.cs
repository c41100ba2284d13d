/*
 * Sets the loading logo: with the TW language it picks one of two images at random, and every
 * other language uses the first.
 */
using UnityEngine;

public class ChangeLanguageLoadingBg : MonoBehaviour
{
	public UITexture logo;
	// Use this for initialization
	void Start ()
	{
		if (SingletonBehaviour<LanguageManager>.instance.Language == LanguageEnum.TW)
		{
            // Integer Range(0,100) returns 0–99, so odd draws pick "1" and even draws pick "2".
            string path = string.Format("Icon/tex/loading_Game{0}", UnityEngine.Random.Range(0, 100) % 2 == 1 ? "1" : "2");

			UISetUITexturePath.Get(logo.gameObject).SetPath(path);
		}
		else
		{
            UISetUITexturePath.Get(logo.gameObject).SetPath("Icon/tex/loading_Game1");
		}
	}
}
