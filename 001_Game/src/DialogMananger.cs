using System;
using sdolib;
using UnityEngine;

/// <summary>
/// Plays a numbered dialog (the speakers the tutorials and notices talk through) in DialogPanel.
/// As in SimpleDialogMananger, the dialog's Lua script fills the lines in; the index counts the
/// lines shown from 1, and each OK (or tap for Next) calls the handler given to CreateDialog, which
/// moves on with Next or ends with DestroyDialog.
/// </summary>
public class DialogMananger : SingletonMonoBehaviour<DialogMananger>
{
    const string DialogPanelName = "UI/DialogPanel";

    LuaComponet lua;

    DialogPanel panel;

    int dialogID = -1;

    int index;

    bool playing;

    Action okHandler;

    Action cancelHandler;

    public GameObject CreateDialog(int id, Action ok, Action cancel = null, bool bNeedRecord = true, bool canSkip = true)
    {
        DestroyDialog(dialogID);
        dialogID = id;
        okHandler = ok;
        cancelHandler = cancel;
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(DialogPanelName, (go) =>
        {
            // A dialog destroyed or replaced before its panel came keeps the panel it has.
            if (dialogID != id)
                return;
            panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<DialogPanel>(DialogPanelName, false);
            if (panel == null)
                return;
            panel.BindBtnOKHandler(OnOK);
            panel.BindBtnCancelHandler(OnCancel);
            lua = GetComponent<LuaComponet>();
            if (lua == null)
            {
                lua = panel.gameObject.AddComponent<LuaComponet>();
                lua.SetLuaPath("game/dialog");
            }
            lua.SetProperty("id", id);
            lua.SetProperty("needRecord", bNeedRecord);
            lua.SetProperty("canSkip", canSkip);
            lua.SetProperty("uiLabelContent", panel.labelContent);
            CallLua("Init", string.Format("game/dialog/s{0:D4}", id));
            Utility.Show(panel.gameObject, true);
            if (playing)
                CallLua("ShowContent", index);
        });
        return SingletonBehaviour<UIManager>.instance.GetPanel(DialogPanelName);
    }

    /// <summary>
    /// Shows the first line of the created dialog, then calls onShown.
    /// </summary>
    public void Play(int id, Action onShown = null)
    {
        if (dialogID != id)
            return;
        index = 1;
        playing = true;
        CallLua("ShowContent", index);
        if (onShown != null)
            onShown();
    }

    public void Next()
    {
        index++;
        CallLua("ShowContent", index);
    }

    public int GetIndex()
    {
        return index;
    }

    public void DestroyDialog(int id)
    {
        if (dialogID != id || dialogID == -1)
            return;
        SingletonBehaviour<UIManager>.instance.DestroyPanel(DialogPanelName, false, true, true);
        dialogID = -1;
        index = 0;
        playing = false;
        panel = null;
        lua = null;
        okHandler = null;
        cancelHandler = null;
    }

    public object CallLua(string name, params object[] args)
    {
        if (lua == null)
            return null;
        return lua.CallSelfLuaFunction(name, args);
    }

    public void BindOKHandler(Action ok)
    {
        okHandler = ok;
    }

    public void BindCancelHandler(Action cancel)
    {
        cancelHandler = cancel;
    }

    public void SetDialogType(DialogButtonType type)
    {
        if (panel != null)
            panel.SetButtonType(type);
    }

    public void SetDialogButtonActive(bool active)
    {
        if (panel != null)
            panel.SetButtonActive(active);
    }

    public void SetBtnOKName(string name)
    {
        if (panel != null)
            panel.SetBtnOKName(name);
    }

    public void SetBtnCancelName(string name)
    {
        if (panel != null)
            panel.SetBtnCancelName(name);
    }

    public void EntityEnter(int nSide)
    {
        if (panel != null)
            panel.EntityEnter(nSide);
    }

    public void EntityExit(int nSide)
    {
        if (panel != null)
            panel.EntityExit(nSide);
    }

    void OnOK()
    {
        if (okHandler != null)
            okHandler();
    }

    void OnCancel()
    {
        if (cancelHandler != null)
            cancelHandler();
    }
}
