/*
 * Keeps two static lookups: message id to the IMessage that decodes incoming bodies, and request
 * type name to the id sent with it. Registration ignores nulls and keeps the first entry for a
 * key, so a later duplicate is dropped without notice.
 */
using System;
using System.Collections.Generic;
using System.Runtime;
 
using ProtoBuf;

 

public class MessageMap
{
    private static Dictionary<UInt16, IMessage> dictCallBackMap = new Dictionary<ushort, IMessage>();
    private static Dictionary<string, UInt16> dictReqMap = new Dictionary<string, ushort>();

    public static void Clear()
    {
        dictCallBackMap.Clear();
        dictReqMap.Clear();
    }

    public static void RegisterCallBackMessage(UInt16 id, IMessage message)
    {
        if (message == null || dictCallBackMap.ContainsKey(id))
        {
            return;
        }
        dictCallBackMap.Add(id, message);
    }

    public static string GetMsgName(UInt16 id)
    {
        if (dictCallBackMap.ContainsKey(id))
        {
            // Unless the handler overrides it, this is Object.ToString, which gives the handler's
            // type name for the decode error text.
            return dictCallBackMap[id].ToString();
        }
        return "NULL";
    }

    public static IExtensible DecodeBuf(ushort id, byte[] buf)
    {
        // An unregistered id returns null, which the dispatcher records as an error.
        if (dictCallBackMap.ContainsKey(id))
        {
            IExtensible data = dictCallBackMap[id].OnDecode(buf);
            return data;
        }
        return null;
    }

    public static void HandleMessages( CSHead head, byte[] buf)
    {
        MessageDispatcher.ReceiveMessage(head, buf);
    }


    public static void RegisterReqMessage(UInt16 id ,IExtensible message)
    {
        // Keys are the short type name without namespace, so request types need distinct names.
        var fullname = message == null ? null : message.GetType().Name;
        if (message == null || dictReqMap.ContainsKey(fullname))
        {
            return;
        }
        
        dictReqMap.Add(fullname, id);
    }


    public static int GetMsgIDByReq(ProtoBuf.IExtensible message)
    {
        var fullname = message.GetType().Name;
        if (dictReqMap.ContainsKey(fullname))
        {
            return dictReqMap[fullname];
        }

        // -1 marks a request type that was never registered.
        return -1;
    }
}
