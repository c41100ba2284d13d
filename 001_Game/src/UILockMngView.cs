/*
 * Marks a button by loading the common atlas, raising its UISprite depth by 10 and switching the
 * sprite to "add".
 */
using UnityEngine;
using RALSAVO;

public class UILockMngView : SingletonBehaviour<UILockMngView>
{

    public void HasLock(GameObject Btn,int taskID)
    {
        UIAtlas atlas = Singleton<ResourceManager>.instance.LoadForFile<UIAtlas>("customassets/prefabs/atlas", "commonatlas");

        GameObject go = Btn;
        go.transform.GetComponent<UISprite>().depth = go.transform.GetComponent<UISprite>().depth + 10;
        go.transform.GetComponent<UISprite>().atlas = atlas;
        go.transform.GetComponent<UISprite>().spriteName = "add";
    }
}
