/*
 * Shows one simple dialog panel at a time, keyed by id. CreateDialog loads the panel
 * asynchronously, attaches a Lua component, passes it the id and content label, then runs the Lua
 * Init. dialogID stays -1 while no dialog is shown, and DestroyDialog acts only on the current id.
 */
using sdolib;
using UnityEngine;

public class SimpleDialogMananger : SingletonMonoBehaviour<SimpleDialogMananger>
{
    LuaComponet lua;

    int dialogID = -1;

	public GameObject CreateDialog(int id)
    {
        // Asking again for the shown id returns the existing panel without reloading.
        if(dialogID == id)
        {
            return SingletonBehaviour<UIManager>.instance.GetPanel(UIPath.SimpleDialogPanelName);
        }
        DestroyDialog(dialogID);

        // dialogID is set only inside this callback, so the panel returned below is whatever
        // UIManager holds at call time.
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.SimpleDialogPanelName, (go) =>
        {
            var panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<SimpleDialogPanel>(UIPath.SimpleDialogPanelName, false);
            if (panel == null)
                return;
            lua = GetComponent<LuaComponet>();
            if (lua == null)
            {
                lua = panel.gameObject.AddComponent<LuaComponet>();
                lua.SetLuaPath("game/sdialog");
            }
            lua.SetProperty("id",id);
            lua.SetProperty("uiLabelContent", panel.labelContent);
            Init(id);
            Utility.Show(panel.gameObject, true);
            dialogID = id;
        });
        return SingletonBehaviour<UIManager>.instance.GetPanel(UIPath.SimpleDialogPanelName);
    }

    public void ClearDialog()
    {
        DestroyDialog(dialogID);
    }
    public void DestroyDialog(int id)
    {
        if(dialogID != id)
        {
            return;
        }
        if(dialogID != -1)
        {
            SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.SimpleDialogPanelName,false,true, true);
        }
        dialogID = -1;
    }
    public virtual void Init(int id)
    {
        // D4 pads the id to four digits; for example 7 gives "game/dialog/s0007".
        string path = string.Format("game/dialog/s{0:D4}",id);
        DebugerLog.Log("CallLua: " + path);
        var lua_path = Util.LuaPath(path);
        CallLua("Init", path);
    }

    object CallLua(string name, params object[] args)
    {
        // Without a Lua component every call returns null.
        if (lua == null)
            return null;
        return lua.CallSelfLuaFunction(name, args);
    }

    public void ShowContent(int nIndex)
    {
        CallLua("ShowContent", nIndex);
    }
}
