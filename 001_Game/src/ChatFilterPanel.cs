/*
 * Edits the chat channel filter list held by ChatManager. OnEnable turns each of the six toggles
 * on when its ChatFilter value is in the current array, and Close rebuilds the array from the
 * toggle states before closing the dialog. Changes therefore take effect only when the panel is
 * closed through Close.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class ChatFilterPanel : BaseDialogPanel
{
    public UIToggle Horn;
    public UIToggle Current;
    public UIToggle Private;
    public UIToggle Guild;
    /// <summary>
    /// Inside this class the field hides the System namespace, so System.value means this toggle,
    /// and namespace access would need global::System.
    /// </summary>
    public UIToggle System;
    public UIToggle SmallSpeaker;


    void Start()
    {

    }

    protected override void OnEnable()
    {
        base.OnEnable();

        var filters = SingletonMonoBehaviour<ChatManager>.instance.ChatFilters;

        // A toggle is on exactly when its filter value appears anywhere in the array.
        if(Array.IndexOf(filters,ChatFilter.System) != -1)
        {
            System.value = true;
        }
        else
        {
            System.value = false;
        }

        if(Array.IndexOf(filters,ChatFilter.Horn) != -1)
        {
            Horn.value = true;
        }
        else
        {
            Horn.value = false;
        }

        if(Array.IndexOf(filters,ChatFilter.Current) != -1)
        {
            Current.value = true;
        }
        else
        {
            Current.value = false;
        }

        if(Array.IndexOf(filters,ChatFilter.Private) != -1)
        {
            Private.value = true;
        }
        else
        {
            Private.value = false;
        }

        if(Array.IndexOf(filters,ChatFilter.Guild) != -1)
        {
            Guild.value = true;
        }
        else
        {
            Guild.value = false;
        }

        if(Array.IndexOf(filters,ChatFilter.SmallSpeaker) != -1)
        {
            SmallSpeaker.value = true;
        }
        else
        {
            SmallSpeaker.value = false;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }

    public override void Close()
    {
        // Rebuilt in the order System, Horn, Current, Private, Guild, SmallSpeaker; any other
        // value in the old array is not carried over.
        var newChatFilters = new List<ChatFilter>();
        if(System.value)
        {
            newChatFilters.Add(ChatFilter.System);
        }
        if(Horn.value)
        {
            newChatFilters.Add(ChatFilter.Horn);
        }
        if(Current.value)
        {
            newChatFilters.Add(ChatFilter.Current);
        }
        if(Private.value)
        {
            newChatFilters.Add(ChatFilter.Private);
        }
        if(Guild.value)
        {
            newChatFilters.Add(ChatFilter.Guild);
        }
        if(SmallSpeaker.value)
        {
            newChatFilters.Add(ChatFilter.SmallSpeaker);
        }

        // Assigned before base.Close, so the new filters are in place by the time the dialog goes
        // away.
        SingletonMonoBehaviour<ChatManager>.instance.ChatFilters = newChatFilters.ToArray();

        base.Close();
    }

   
    public void ExpressClick(GameObject go)
    {

    }

}
