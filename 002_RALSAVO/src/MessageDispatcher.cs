/*
 * Queues decoded messages in a ring buffer and later hands each to the registered callbacks.
 * ReceiveMessage, reached from NetBuffer.DecodeMessage on the logic thread, decodes the body
 * through MessageMap and pushes a MessageInfo. DispatchMessage reads entries from index up to the
 * ring head. Clear resets both the ring and index so they stay in step.
 */
using System;
using System.Runtime;
using ProtoBuf;

 

public class MessageDispatcher
{
    public static OnMessage callBack;

    private static RingBuffer<MessageInfo> messages = new RingBuffer<MessageInfo>(GameDefine.message_handler_count);
    private static UInt64 index = 0;
    private static MessageInfo messageinfo = null;

    public static OnReceiveMessage OnReceiveMessageCallback = null;

    static MessageDispatcher()
    {
        messages.Clear(false);
    }

    public static void Clear(Boolean real = false)
    {
        messages.Clear(real);
        index = 0;
    }

    public static void ReceiveMessage(CSHead head, byte[] buf)
    {
        if (head == null)
        {
            return;
        }
        MessageInfo info = new MessageInfo();
        info.head = head;
        info.buf = buf;
        // Failures are not dropped: an unknown id or a decode exception is stored in info.error,
        // and the entry is still queued with data null.
        try
        {
            info.data = (IExtensible)MessageMap.DecodeBuf(head.nMsgID, buf);
            if(info.data == null)
            {
                info.error = "没找到该msdId，msgid:" + head.nMsgID;
            }
        }
        catch (Exception e)
        {
            info.error = "解码失败，msgid:" + head.nMsgID + "\nmsg:"+MessageMap.GetMsgName(head.nMsgID) + "\nerror:" + e.ToString();
        }
        messages.Push(info);
    }

    public static void DispatchMessage()
    {
        if (messages == null)
        {
            return;
        }
        // Pop returns null once index reaches the ring head, which ends the loop. Each exception
        // from a callback is logged and swallowed, so later messages are still dispatched.
        while ((messageinfo = messages.Pop(index)) != null)
        {

            if(OnReceiveMessageCallback != null)
            {
                try
                {
					OnReceiveMessageCallback();
                }
                catch(Exception e)
                {
                    sdolib.DebugerLog.Log(e.Message);
                }
            }

            if (callBack != null)
            {
                try
                {
                    callBack(messageinfo);
                }
                catch (Exception e)
                {
                    sdolib.DebugerLog.Log(e.Message);
                }
                
            }
            index++;
        }
    }
}
